/*
 * A component whose Start and Update are empty, so attaching it has no effect.
 */
using UnityEngine;

public class ChichenRunMG : MonoBehaviour
{
	void Start ()
    {
		
	}
	
	void Update ()
    {
		
	}
}
