/*
 * Punching-minigame reward that forwards spawning to the base class; the four-argument overload
 * passes on localPosition but not changeRotationAndScale, and Touched does nothing.
 */
using UnityEngine;

public class Minigame_QuackBoxReward : MiniGameReward
{
    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);
    }

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPosition = false, bool changeRotationAndScale = false)
    {
        base.Spawn(SpawnPosition, Target, localPosition);
    }

    void FixedUpdate()
    {
    }

    public override void Touched()
    {
    }
}
