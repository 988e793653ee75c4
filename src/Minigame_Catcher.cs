using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Catcher game: swipes move the player one lane left or right, and pooled fish and coins fall
/// toward the lanes; the player's catches score fish and win coins.
/// </summary>
public class Minigame_Catcher : MiniGame
{
    public MiniGame_CatcherPlayer Player;

    public List<Minigame_CatcherReward> Fishes = new List<Minigame_CatcherReward>(), Coins = new List<Minigame_CatcherReward>();

    /// <summary>
    /// One place above each lane, in the order of the player's Nodes; rewards fall straight down
    /// from there to FallToY, below the player.
    /// </summary>
    public Transform[] SpawnPlaces;
    public float FallToY = -5.0f;

    public float minTimeBetweenFishes = 0.8f, maxTimeBetweenFishes = 1.6f;
    /// <summary>
    /// Percent chance, out of 100, that a spawn is a coin.
    /// </summary>
    int chanceOfCoin = 10;

    /// <summary>
    /// The pools are used in turn, so a reward is reused once the others of its kind have fallen.
    /// </summary>
    int fishItt, coinItt;
    float nextReward;

    public override void InitGame(MiniGameController Controller)
    {
        base.InitGame(Controller);
        controller.inputManager.fourDirectionsHalfSwipe += OnSwipe;
        Player.fishReward += FishScored;
        Player.coinReward += CoinScored;
        nextReward = Time.time + minTimeBetweenFishes;
    }

    public override void CloseGame()
    {
        base.CloseGame();
        controller.inputManager.fourDirectionsHalfSwipe -= OnSwipe;
        Player.fishReward -= FishScored;
        Player.coinReward -= CoinScored;
        for (int i = 0; i < Fishes.Count; i++) Fishes[i].DeSpawn();
        for (int i = 0; i < Coins.Count; i++) Coins[i].DeSpawn();
    }

    void OnSwipe(eSwipeDirection eDirection)
    {
        if (eDirection == eSwipeDirection.Left) Player.StartSwipe(-1);
        else if (eDirection == eSwipeDirection.Right) Player.StartSwipe(1);
    }

    void Update()
    {
        if (nextReward < Time.time)
        {
            nextReward = Time.time + Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
            SpawnNewReward();
        }
    }

    void SpawnNewReward()
    {
        Vector3 from = SpawnPlaces[Random.Range(0, SpawnPlaces.Length)].position;
        Vector3 to = new Vector3(from.x, FallToY, from.z);
        if (Random.Range(0, 100) < chanceOfCoin && Coins.Count > 0)
        {
            Coins[coinItt].Spawn(from, to);
            coinItt = (coinItt + 1) % Coins.Count;
        }
        else if (Fishes.Count > 0)
        {
            Fishes[fishItt].Spawn(from, to);
            fishItt = (fishItt + 1) % Fishes.Count;
        }
    }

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
