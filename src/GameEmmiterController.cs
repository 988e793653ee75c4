using UnityEngine;

/// <summary>
/// One particle system per eEmitterType, moved to where an effect is wanted and emitted there.
/// </summary>
public class GameEmmiterController : MonoBehaviour
{
    public static GameEmmiterController instance;

    /// <summary>
    /// Indexed by eEmitterType.
    /// </summary>
    public ParticleSystem[] Emitters;

    private void Awake()
    {
        instance = this;
    }

    public void EmmitAtPosition(eEmitterType type, Vector3 position, int count)
    {
        ParticleSystem emitter = Emitters[(int)type];
        emitter.transform.position = position;
        emitter.Emit(count);
    }
}
