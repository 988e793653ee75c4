/*
 * A timing fishing game: a fish becomes catchable at a random moment, shown by Alert, and stays
 * catchable for a short window. Every tap, hit or miss, plays the pull animation and reschedules
 * the next fish, so tapping early pushes the bite further away. Update keeps Alert in step with
 * CanGrabFish and reschedules when the window closes untapped.
 */
using System.Collections.Generic;
using UnityEngine;

public class Minigame_FishBurger : MiniGame
{
    public Minigame_FishBurgerPlayer Player;

    public float minTimeBetweenFishes = 3.0f;
    public float maxTimeBetweenFishes = 20.0f;

    private float LastPull;
    public float nextFishTrigger;
    public float nextFishLost;

    public GameObject Alert;

    public List<Minigame_FishBurgerReward> Fishes = new List<Minigame_FishBurgerReward>();
    public List<Minigame_FishBurgerReward> Coins = new List<Minigame_FishBurgerReward>();
    private int chanceOfCoin = 10;

    private bool CanGrabFish { get { return nextFishTrigger < Time.time; } }

    public override void InitGame(MiniGameController Controller)
    {
        // Scheduled before base.InitGame so a fresh deadline is in place as the game starts.
        ScheduleNextFish();

        base.InitGame(Controller);

        controller.inputManager.tap += Tap;

        // Parks every fish and coin object at y -2 at each start.
        for (int f = 0; f < Fishes.Count; f++)
        {
            Fishes[f].transform.position = Vector3.up * -2.0f;
        }

        for (int c = 0; c < Coins.Count; c++)
        {
            Coins[c].transform.position = Vector3.up * -2.0f;
        }
    }

    public override void CloseGame()
    {
        base.CloseGame();
        controller.inputManager.tap -= Tap;
    }

    void Tap()
    {
        if (CanGrabFish)
        {
            FishScored();
        }
        else
        {
            SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);
        }

        ScheduleNextFish();
        Player.PlayPullAnimation();
    }

    void ScheduleNextFish()
    {
        LastPull = nextFishTrigger;
        // Bites come 3 to 20 s apart with the defaults, and the catch window then lasts another
        // 0.25 to 1.3 s; a tap inside it scores.
        nextFishTrigger = Time.time + UnityEngine.Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
        nextFishLost = nextFishTrigger + UnityEngine.Random.Range(0.25f, 1.3f);

        // No fish can be grabbed just after rescheduling, so the alert is hidden until Update
        // shows it again.
        Alert.gameObject.SetActive(false);
    }

    void Update()
    {
        if (CanGrabFish)
        {
            if (!Alert.activeInHierarchy)
            {
                Alert.gameObject.SetActive(true);
            }
        }
        else
        {
            if(Alert.activeInHierarchy)
            {
                Alert.gameObject.SetActive(false);
            }
        }

        // A missed window reschedules, which also hides Alert.
        if(nextFishLost < Time.time)
        {
            ScheduleNextFish();
        }
    }

    void FishScored()
    {
        SoundManager.instance.PlaySound(eSoundClips.TAP_SQUISHY_RR1_POST);

        // Range(0, 101) gives 0 to 100, so values 9 to 100, 92 of 101, give a fish and 0 to 8 give
        // a coin.
        if (UnityEngine.Random.Range(0, 101) > 8)
        {
            //Fish
            ParticleManager.instance.SpawnParticle(Player.Bobber.position, ParticleManager.instance.ParticleSprites[2], Player.CatRenderer.transform, AddScoreAfterParticle);

        }
        else
        {
            //Coin
            CoinScored();
        }
    }

    /// <summary>
    /// Passed to SpawnParticle as its callback, so the fish point is added there and not in
    /// FishScored.
    /// </summary>
    void AddScoreAfterParticle()
    {
        AddToScore(1, transform.position, ParticleManager.instance.ParticleSprites[2]);
    }

    void CoinScored()
    {
        AddCoin(Player.Bobber.position);
        
    }
}
