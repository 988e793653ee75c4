/*
 * Emits a burst of 3 or 4 particles of the chosen type here each time this object is enabled.
 */
using UnityEngine;

public class ParticleOnEnable : MonoBehaviour {
    public eEmitterType type;
	void OnEnable ()
    {
        GameEmmiterController.instance.EmmitAtPosition(type, transform.position, Random.Range(3, 5));
    }
}
