/*
 * Moves the catcher between lane positions held in Nodes, one lane per swipe, and reacts to
 * falling rewards it collides with. StartSwipe picks the new lane and starts MoveRoutine, which
 * eases the x position over about 1/speed seconds; MoveNum holds that coroutine and blocks further
 * swipes until it ends. A looping Animation coroutine plays idle frames and, after a collision
 * sets hugging, keeps the hug sprite for one frame time before hiding the held fish or coin.
 * Collisions raise fishReward or coinReward with the touched reward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MiniGame_CatcherPlayer : MonoBehaviour
{
    public delegate void RewardLoop(MiniGameReward Reward);

    public event RewardLoop coinReward;
    public event RewardLoop fishReward;

    public AnimationCurve SpeedCurve;

    public int OldTarget = 1;
    public int CurrentTarget = 1;

    public float speed = 1;

    public Transform[] Nodes;

    WaitForSeconds AnimationWaitTime = new WaitForSeconds(0.2f);

    IEnumerator MoveNum;
    public Sprite[] idleAnimation;
    public Sprite hugSprite;

    public GameObject fish;
    public GameObject coin;

    public SpriteRenderer spRenderer;

    bool hugging;

    void OnEnable()
    {
        // Every enable restarts in lane 1; MoveNum is cleared because Unity stops coroutines when
        // the object is disabled, so an interrupted move would otherwise block swipes.
        OldTarget = 1;
        CurrentTarget = 1;
        transform.position = new Vector3(Nodes[CurrentTarget].position.x, transform.position.y, transform.position.z);
        MoveNum = null;
        StartCoroutine(Animation());
    }

    IEnumerator Animation()
    {
        if (spRenderer == null)
        {
            spRenderer = GetComponent<SpriteRenderer>();
        }

        int animationFrame = 0;

        while (true)
        {
            // The trigger handler has already set the hug sprite, so waiting here keeps it on
            // screen for 0.2 s before the idle frames resume.
            if (hugging)
            {
                hugging = false;
                yield return AnimationWaitTime;
                fish.SetActive(false);
                coin.SetActive(false);
            }

            spRenderer.sprite = idleAnimation[animationFrame % idleAnimation.Length];
            animationFrame++;
            yield return AnimationWaitTime;
        }
    }

    public void StartSwipe(int Direction)
    {
        if (MoveNum == null)
        {
            OldTarget = CurrentTarget;

            int trueTarget = CurrentTarget + Direction;

            // Clamps to the last lane for a step of one: with 3 nodes, current 2 and Direction +1,
            // trueTarget is 3, CurrentTarget stays 2 and no move starts.
            if (trueTarget >= Nodes.Length) CurrentTarget = trueTarget - 1;

            else if (trueTarget < 0) CurrentTarget = 0;
            else CurrentTarget = trueTarget;
               

            if(CurrentTarget != OldTarget)
            {
                MoveNum = MoveRoutine();
                StartCoroutine(MoveNum);
            }
        }
    }

    public IEnumerator MoveRoutine()
    {
        float progress = 0;

        while (progress < 1)
        {
            transform.position = new Vector3(
                  Mathf.Lerp(Nodes[OldTarget].position.x, Nodes[CurrentTarget].position.x
                      , SpeedCurve.Evaluate(progress)), transform.position.y, transform.position.z);

            // progress reaches 1 after about 1/speed seconds; at speed 4 that is roughly 0.25 s,
            // with SpeedCurve shaping the easing.
            progress += speed * Time.deltaTime;

            yield return null;
        }

        // Finishes exactly on the lane position, because progress usually overshoots 1 on the last
        // frame.
        transform.position = new Vector3(Nodes[CurrentTarget].position.x, transform.position.y, transform.position.z);
        MoveNum = null;
    }

    void OnTriggerEnter2D(Collider2D collided)
    {
        // Rewards are told apart by exact GameObject name, so a reward instance with any other
        // name is not collected.
        if (string.Equals(collided.name, "FishReward"))
        {
            hugging = true;
            fish.SetActive(true);
            coin.SetActive(false);
            spRenderer.sprite = hugSprite;
            if (fishReward != null) fishReward(collided.GetComponent<Minigame_CatcherReward>());
            SoundManager.instance.PlaySound(eSoundClips.Chomp);
        }
        else if (string.Equals(collided.name, "CoinReward"))
        {
            hugging = true;
            fish.SetActive(false);
            coin.SetActive(true);
            spRenderer.sprite = hugSprite;
            if (coinReward != null) coinReward(collided.GetComponent<Minigame_CatcherReward>());
        }

    }
}
