/*
 * Keeps the bubbles object under the mouse and emits one particle when Left Shift and Space are
 * pressed.
 */
using UnityEngine;

public class ParticleExample : MonoBehaviour {

	public GameObject bubbles;

	// Update is called once per frame
	void Update () {

		bubbles.transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);

		if (Input.GetKey (KeyCode.LeftShift)) 
		{
			if (Input.GetKeyDown (KeyCode.Space)) 
			{
				bubbles.GetComponent<ParticleSystem> ().Emit (1);
			}
		}
	}
}
