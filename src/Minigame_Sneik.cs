/*
 * Runs a snake-style minigame: swipes steer the player, and on a random timer a fish, or sometimes
 * a coin, spawns away from the player. Fishes and Coins act as pools. Spawning takes out the first
 * entry, and an item's touched event adds it back at the end. InitGame subscribes to input, player
 * and reward events, and CloseGame removes the same handlers, so the two calls must be paired.
 */
using System.Collections.Generic;
using UnityEngine;

public class Minigame_Sneik : MiniGame
{
    int direction = 2;

    public List<Minigame_CatcherReward> Fishes = new List<Minigame_CatcherReward>(), Coins = new List<Minigame_CatcherReward>();

    int fishItt, coinItt;
    public Minigame_SneikPlayer Player;

    public float minTimeBetweenFishes = 1.5f, maxTimeBetweenFishes = 3.0f;
    /// <summary>
    /// Percent chance, out of 100, that a spawn is a coin.
    /// </summary>
    int chanceOfCoin = 10;

    public float nextReward;
    /// <summary>
    /// Corners of the rectangle where rewards may spawn.
    /// </summary>
    Vector2 MinSpawns = new Vector2(-1.28f, -1.0f), MaxSpawns = new Vector2(1.28f, 1.0f);

    public override void InitGame(MiniGameController Controller)
    {
        base.InitGame(Controller);
        controller.inputManager.fourDirectionsHalfSwipe += OnSwipe;
        Player.fishReward += FishScored;
        Player.coinReward += CoinScored;
        for (int i = 0; i < Fishes.Count; i++)
        {
            Fishes[i].touched += FishEnded;
        }
        for (int i = 0; i < Coins.Count; i++)
        {
            Coins[i].touched += CoinEnded;
        }
    }

    public override void CloseGame()
    {
        base.CloseGame();
        controller.inputManager.fourDirectionsHalfSwipe -= OnSwipe;
        Player.fishReward -= FishScored;
        Player.coinReward -= CoinScored;
        for (int i = 0; i < Fishes.Count; i++) Fishes[i].touched -= FishEnded;
        for (int i = 0; i < Coins.Count; i++) Coins[i].touched -= CoinEnded;
    }

    void OnSwipe(eSwipeDirection eDirection)
    {
        // Integer division by 2 maps each pair of swipe values onto one direction index; index 1
        // mirrors the player horizontally.
        direction = ((int)eDirection) / 2;
        if (direction == 1) Player.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        else Player.transform.localScale = Vector3.one;
        Player.ChangeDirection(direction);
    }

    public void FishEnded(Minigame_CatcherReward item)
    {
        Fishes.Add(item);
    }

    public void CoinEnded(Minigame_CatcherReward item)
    {
        Coins.Add(item);
    }
    private void Update()
    {
        // nextReward is 0 unless set in the Inspector, so the first reward spawns on the first
        // Update.
        if (nextReward < Time.time)
        {
            nextReward = Time.time + Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
            SpawnNewReward();
        }
    }

    void SpawnNewReward()
    {
        // Each loop starts from the player's own coordinate so it redraws at least once. It keeps
        // x at least 0.5 from the player's x and y at least 0.5 from the player's y plus 0.225, so
        // a reward never lands right on the player.
        float newX = Player.transform.position.x;
        while (Mathf.Abs(newX - Player.transform.position.x) < 0.5f) newX = Random.Range(MinSpawns.x, MaxSpawns.x);
        float newY = Player.transform.position.y + 0.225f;
        while (Mathf.Abs(newY - Player.transform.position.y - 0.225f) < 0.5f) newY = Random.Range(MinSpawns.y, MaxSpawns.y);
        Vector3 TheSpawn = new Vector3(newX, newY, Player.transform.position.z);
        // If the coin roll wins but no coin is pooled, the else-if still spawns a fish; if both
        // pools are empty, nothing spawns.
        if (Random.Range(0, 100) < chanceOfCoin && Coins.Count > 0)
        {
            Coins[0].Spawn(TheSpawn, TheSpawn);
            Coins.RemoveAt(0);
        }
        else if (Fishes.Count > 0)
        {
            Fishes[0].Spawn(TheSpawn, TheSpawn, false, true);
            Fishes.RemoveAt(0);
        }
    }

    /// <summary>
    /// Raised by the player when it reaches a fish: the reward's Touched runs, then one point is
    /// scored at its position.
    /// </summary>
    void FishScored(MiniGameReward reward)
    {
        reward.Touched();
        AddToScore(1, reward.transform.position, reward.spriteRenderer.sprite);
    }

    void CoinScored(MiniGameReward reward)
    {
        reward.Touched();
        AddCoin(reward.transform.position);
    }
}
