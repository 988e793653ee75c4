/*
 * Moves the player in the snake minigame. Start fills each cat with the unlocked cat's data and
 * collects their child animators. ChangeDirection sets the rigidbody velocity and animator trigger
 * for one of four directions, and Update wraps the position across the Min/Max bounds. Trigger
 * contacts with objects named FishReward or CoinReward are raised as events for the minigame to
 * score.
 */
using System.Collections.Generic;
using UnityEngine;

public class Minigame_SneikPlayer : MonoBehaviour
{
    public delegate void RewardLoop(MiniGameReward Reward);

    public event RewardLoop fishReward;
    public event RewardLoop coinReward;

    Vector3 Direction = Vector3.zero;
    List<Animator> catAnimators = new List<Animator>();
    public BFDKitty[] cats;

    public Rigidbody2D rBody;

    float speed = 0.01f;

    /// <summary>
    /// Indices are 0 up, 1 right, 2 down and 3 left; right and left share the Sides trigger.
    /// </summary>
    string[] movingTriggers = { "Up", "Sides", "Down", "Sides" };
    Vector2[] movingVector = { Vector2.up, Vector2.right, Vector2.down, Vector2.left };

    public float MinX, MaxX, MinY, MaxY;

    void Start()
    {
        int catID = CatManager.GetUnlockedCatID();
        for (int i = 0; i < cats.Length; i++)
        {
            cats[i].FillData(CatManager.GetCat(catID));
            Animator[] animators = cats[i].gameObject.GetComponentsInChildren<Animator>();
            for (int j = 0; j < animators.Length; j++)
            {
                catAnimators.Add(animators[j]);
                animators[j].SetTrigger("Walk");
            }
        }
    }

    void OnEnable()
    {
        // Each activation starts moving left. On the first enable OnEnable runs before Start, so
        // catAnimators is still empty and only the velocity is applied.
        ChangeDirection(3);
    }

    public void ChangeDirection(int value)
    {
        for (int i = 0; i < catAnimators.Count; i++) catAnimators[i].SetTrigger(movingTriggers[value]);
        Direction = movingVector[value];
        // The velocity is a unit vector, so the player moves one world unit per second.
        rBody.velocity = Direction;
    }

    void Update()
    {
        // Leaving through one edge teleports to the opposite one, e.g. an x below MinX becomes
        // MaxX, while the other axis is kept.
        if (transform.position.x < MinX)
        {
            transform.position = new Vector3(MaxX, transform.position.y, transform.position.z);
        }
        else if (transform.position.x > MaxX)
        {
            transform.position = new Vector3(MinX, transform.position.y, transform.position.z);
        }

        if (transform.position.y < MinY)
        {
            transform.position = new Vector3(transform.position.x, MaxY, transform.position.z);
        }
        else if (transform.position.y > MaxY)
        {
            transform.position = new Vector3(transform.position.x, MinY, transform.position.z);
        }
    }

    void OnTriggerEnter2D(Collider2D collided)
    {
        // Matching uses the GameObject name, so reward objects must be named exactly FishReward or
        // CoinReward.
        if (string.Equals(collided.name, "FishReward"))
        {
            if (fishReward != null) fishReward(collided.GetComponent<Minigame_CatcherReward>());
            SoundManager.instance.PlaySound(eSoundClips.Chomp);
        }
        else if (string.Equals(collided.name, "CoinReward"))
        {
            if (coinReward != null) coinReward(collided.GetComponent<Minigame_CatcherReward>());
        }
    }
}
