/*
 * Pools eight bubbles in a stack and, after a random delay, pops one off, wires its lost and
 * tapped events, and enables it near this object. Either event unwires the bubble and pushes it
 * back, and a tap also adds one point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class BubblesGame : MiniGame
{
    public Bubble BubblePrefab;
    public Stack<Bubble> BubblesQueue = new Stack<Bubble>();


    private float SpawnRange = 1f;
    private float SpawnBubbleMinDelay = 0.5f;
    private float SpawnBubbleMaxDelay = 2.1f;
    

    private float SpawnBubbleTime;

    void Awake()
    {
        // The pool is still filled when the game starts hidden.
        if (!TutorialStep.TutorialFinished)
        {
            gameObject.SetActive(false);
        }

        //Init bubbles
        for (int i = 0; i < 8; i++)
        {
            BubblesQueue.Push(Instantiate(BubblePrefab, transform.position, Quaternion.identity, transform));
        }
    }

    void FixedUpdate()
    {
        //SpawnBubbles
        if (SpawnBubbleTime < Time.time)
        {
            // Returns before rescheduling, so the check repeats every step until the first
            // tutorial is done.
            if (!TutorialStep.IsFirstTutorialFinished)
            {
                return;               
            }
            SpawnBubble();
            // Rescheduled even when the pool was empty and nothing spawned.
            SpawnBubbleTime = Time.time + Random.Range(SpawnBubbleMinDelay, SpawnBubbleMaxDelay);
        }
    }


    private void SpawnBubble()
    {
        if (BubblesQueue.Count > 0)
        {
            // Handlers are attached before the pop, because Peek and Pop refer to the same bubble.
            BubblesQueue.Peek().bubbleLost += ReturnBubble;
            BubblesQueue.Peek().bubbleTaped += ReturnBubbleAddScore;
            BubblesQueue.Pop().EnableObject(GetRandomSpawnPosition(), 100f, 100f);
        }


    }

    private void ReturnBubbleAddScore(Bubble bubble)
    {
        AddToScore(1, bubble.transform.position, null);
        ReturnBubble(bubble);
    }

    private void ReturnBubble(Bubble bubble)
    {
        // Unsubscribing here keeps a reused bubble from collecting duplicate handlers.
        bubble.bubbleLost -= ReturnBubble;
        bubble.bubbleTaped -= ReturnBubbleAddScore;

        BubblesQueue.Push(bubble);
    }

    private Vector3 GetRandomSpawnPosition()
    {
        // With SpawnRange at 1, x varies within ±0.5 of this object.
        return new Vector3(transform.position.x + Random.Range(-SpawnRange / 2f, SpawnRange / 2f),
            transform.position.y,
            transform.position.z);
    }
}
