/*
 * Reward that moves toward its target at speed units per second on every physics step, using
 * MoveTowards so it stops exactly on the target.
 */
using UnityEngine;

public class Minigame_SneikReward : MiniGameReward
{

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);
    }

    public float speed = 1.0f;
    Vector3 target;



    void FixedUpdate()
    {
        float step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target, step);
    }
}
