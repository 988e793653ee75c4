/*
 * Base for collectible mini game objects whose spawned state is just whether the GameObject is
 * active: Spawn activates and places it, DeSpawn deactivates it, and Touched despawns by default.
 * Subclasses override these to move or keep the object.
 */
using UnityEngine;

public class MiniGameReward : MonoBehaviour
{
    public SpriteRenderer spriteRenderer;

    public bool IsSpawned { get { return gameObject.activeInHierarchy; } }

    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        gameObject.SetActive(true);

        transform.position = SpawnPosition;
    }

    /// <summary>
    /// A call with only two arguments binds to the two-parameter overload, since C# prefers the
    /// candidate that needs no default values; localPos chooses local over world placement.
    /// </summary>
    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPos = false)
    {
        gameObject.SetActive(true);

        if (localPos) transform.localPosition = SpawnPosition;
        else transform.position = SpawnPosition;
    }

    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPos = false, bool changeRotationAndScale = false)
    {
        gameObject.SetActive(true);

        if (localPos) transform.localPosition = SpawnPosition;
        else transform.position = SpawnPosition;
    }

    public virtual void DeSpawn()
    {
        gameObject.SetActive(false);
    }

    public virtual void Touched()
    {
        DeSpawn();
    }
}
