/*
 * Runs one floating bubble: each fixed step moves it up, and it reports itself lost once its time
 * runs out untapped. A tap plays the "Pop" animation, and Pop reports the tap, hides the bubble
 * and plays a random clip. EnableObject re-arms a pooled bubble for reuse.
 */
using System;
using UnityEngine;

public class Bubble : MonoBehaviour
{
    public delegate void BubbleEvent(Bubble bubble);

    public BubbleEvent bubbleTaped;

    public BubbleEvent bubbleLost;

    public Animator mAnimator;

    private float TimeToKill;
    private float speed;
    private bool Taped;
    public eSoundClips[] clips;

    /// <summary>
    /// Static, so taps from every bubble count toward the same coin reward.
    /// </summary>
    private static int Taps = 0;

    public void Tap()
    {
        if (!Taped)
        {
            Taps++;
            // The threshold is rerolled on each tap as 5, 6 or 7. For example, Taps at 6 against a
            // roll of 5 gives a coin. A coin is certain by the eighth counted tap.
            if (Taps >UnityEngine.Random.Range(5,8))
            { 
                Taps = 0;
                AddCoin(transform.position);
            }

            // Set before the pop finishes, so FixedUpdate can no longer report this bubble as
            // lost.
            Taped = true;
            mAnimator.SetTrigger("Pop");
            

        }
    }

    public void AddCoin(Vector3 position)
    {
        ParticleManager.instance.SpawnParticle(position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, () => AddRewardToInventory());
    }

    private void AddRewardToInventory()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(eSoundClips.Coin_2);

    }

    private void FixedUpdate()
    {
        // Moves up by 0.01 × speed per fixed step, and keeps moving while the pop plays.
        transform.position = new Vector3(transform.position.x,
            transform.position.y + 0.01f * speed, transform.position.z);
        if (Time.time > TimeToKill && !Taped)
        {
            if (bubbleLost != null) bubbleLost(this);
            DisableObject();
        }
    }

    public void Pop()
    {
        if (bubbleTaped != null) bubbleTaped(this);

        DisableObject();
        SoundManager.instance.PlaySound(clips[UnityEngine.Random.Range(0, clips.Length)]);
    }

    public void EnableObject(Vector3 position, float LiveTime,float speed)
    {
        // Cleared so a reused bubble can be tapped or lost again.
        Taped = false;
        TimeToKill = Time.time + LiveTime;
        transform.position = position;
        gameObject.SetActive(true);
        mAnimator.SetTrigger("Reset");
        this.speed = UnityEngine.Random.Range(1f, 2.1f);
        TimeToKill = Time.time + UnityEngine.Random.Range(5f, 7.1f);
    }

    public void DisableObject()
    {
        gameObject.SetActive(false);
    }
}
