/*
 * Moves a reward from a spawn point to a target along one of several speed curves, chosen at
 * random per spawn, stepping in FixedUpdate. ellapsedTime doubles as a state marker: any value at
 * or past timeToReachTarget means idle, and the value 1000 set by Touched means the reward is
 * moved far off screen once on the next step.
 */
using System;
using UnityEngine;

public class Minigame_CatcherReward : MiniGameReward
{
    public delegate void Finished(Minigame_CatcherReward value);

    public event Finished touched;

    Vector3 startingPos;
    Vector3 endingPos;

    public float minTimeToGetToTarget = 0.8f;
    public float maxTimeToGetToTarget = 1.2f;

    public AnimationCurve[] fishSpeed;

    float timeToReachTarget = 1.0f;
    /// <summary>
    /// Starts above any travel time so a reward that was never spawned does not move.
    /// </summary>
    float ellapsedTime = 1001.0f;

    int animationCurveItt;

    Animator anim;

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);

        startingPos = SpawnPosition;
        endingPos = Target;

        ellapsedTime = 0.0f;
        // The extra second stretches travel: with the defaults this gives 1.8 to 2.2 s.
        timeToReachTarget = UnityEngine.Random.Range(minTimeToGetToTarget, maxTimeToGetToTarget) + 1f;

        animationCurveItt = UnityEngine.Random.Range(0, fishSpeed.Length);

        // Range(0, 50) gives 0 to 49, so 24 of 50 outcomes keep the sign and 26 flip it; the flip
        // applies to the current scale, so mirroring carries over between spawns.
        transform.localScale = new Vector3(transform.localScale.x * (UnityEngine.Random.Range(0, 50) > 25 ? 1 : -1),
            transform.localScale.y, transform.localScale.z);

        transform.eulerAngles = Vector3.forward * UnityEngine.Random.Range(-10.5f, 10.5f);
    }

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPosition = false, bool changeRotationAndScale = false)
    {
        base.Spawn(SpawnPosition, Target, localPosition);

        startingPos = SpawnPosition;
        endingPos = Target;

        ellapsedTime = 0.0f;

        // Random mirroring, tilt and the Appear animation only happen when asked; the Animator is
        // looked up once and cached.
        if (changeRotationAndScale)
        {
            transform.localScale = new Vector3(transform.localScale.x * (UnityEngine.Random.Range(0, 50) > 25 ? 1 : -1),
               transform.localScale.y, transform.localScale.z);

            transform.eulerAngles = Vector3.forward * UnityEngine.Random.Range(-10.5f, 10.5f);

            if (anim == null) anim = GetComponent<Animator>();

            if (anim != null) anim.Play("Appear", -1, 0.0f);
        }

        timeToReachTarget = UnityEngine.Random.Range(minTimeToGetToTarget, maxTimeToGetToTarget) + 1f;
        animationCurveItt = UnityEngine.Random.Range(0, fishSpeed.Length);
    }

    private void FixedUpdate()
    {
        if (ellapsedTime >= timeToReachTarget)
        {
            // Exact float comparison works because Touched assigns 1000 directly; adding 1 makes
            // the parking happen only once.
            if (ellapsedTime == 1000.0f)
            {
                ellapsedTime += 1;
                transform.position = -Vector3.up * 10000.0f;
            }

            return;
        }

        ellapsedTime += Time.fixedDeltaTime;
        transform.position = Vector3.Lerp(startingPos, endingPos, fishSpeed[animationCurveItt].Evaluate(ellapsedTime / timeToReachTarget));
    }

    public override void Touched()
    {
        if (touched != null) touched(this);
        // Unlike the base Touched, the object is not deactivated; it stays active and FixedUpdate
        // parks it at y -10000.
        ellapsedTime = 1000.0f;
    }
}
