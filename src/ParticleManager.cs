using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Flies sprites from a position to a counter (coins, gems, the album book) or to any transform over
/// FlightTime seconds, calling back on each arrival.
/// </summary>
public class ParticleManager : MonoBehaviour
{
    /// <summary>
    /// coins and gems keep eCurrencyType's order, since callers cast a currency to a target.
    /// </summary>
    public enum eParticleTarget { coins, gems, book }

    public static ParticleManager instance;

    /// <summary>
    /// 0 coin, 1 gem, 2 fish, 3 book.
    /// </summary>
    public Sprite[] ParticleSprites;

    /// <summary>
    /// The counters, indexed by eParticleTarget.
    /// </summary>
    public Transform[] Targets;

    public float FlightTime = 0.5f;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Sends count particles, one every delay seconds. onSpawn runs as each one leaves, onEach as
    /// each one arrives, and onEnd after the last arrival.
    /// </summary>
    public void SpawnBunch(int count, Vector3 position, Sprite sprite, eParticleTarget target, float delay, Action onEnd, Action onEach, Action onSpawn = null)
    {
        StartCoroutine(BunchRoutine(count, position, sprite, Targets[(int)target], delay, onEnd, onEach, onSpawn));
    }

    public void SpawnParticle(Vector3 position, Sprite sprite, eParticleTarget target, Action onArrive)
    {
        SpawnParticle(position, sprite, Targets[(int)target], onArrive);
    }

    public void SpawnParticle(Vector3 position, Sprite sprite, Transform target, Action onArrive)
    {
        StartCoroutine(FlyRoutine(position, sprite, target, onArrive));
    }

    IEnumerator BunchRoutine(int count, Vector3 position, Sprite sprite, Transform target, float delay, Action onEnd, Action onEach, Action onSpawn)
    {
        int arrived = 0;
        for (int i = 0; i < count; i++)
        {
            if (onSpawn != null) onSpawn();
            StartCoroutine(FlyRoutine(position, sprite, target, delegate
            {
                arrived++;
                if (onEach != null) onEach();
            }));
            yield return new WaitForSeconds(delay);
        }
        while (arrived < count)
            yield return null;
        if (onEnd != null) onEnd();
    }

    IEnumerator FlyRoutine(Vector3 position, Sprite sprite, Transform target, Action onArrive)
    {
        GameObject particle = new GameObject("Particle");
        particle.transform.SetParent(transform);
        particle.AddComponent<SpriteRenderer>().sprite = sprite;
        particle.transform.position = position;
        for (float t = 0; t < FlightTime; t += Time.deltaTime)
        {
            particle.transform.position = Vector3.Lerp(position, target.position, t / FlightTime);
            yield return null;
        }
        Destroy(particle);
        if (onArrive != null) onArrive();
    }
}
