/*
 * Spawn overloads forward to the base, with the four-argument one dropping changeRotationAndScale;
 * Touched is overridden to do nothing, so touching never despawns it.
 */
using UnityEngine;

public class Minigame_FishBurgerReward : MiniGameReward
{
    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);
    }

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPosition = false, bool changeRotationAndScale = false)
    {
        base.Spawn(SpawnPosition, Target, localPosition);
    }

    private void FixedUpdate()
    {
        
    }

    public override void Touched()
    {
        
    }
}
