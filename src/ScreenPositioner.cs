using UnityEngine;

/// <summary>
/// Both Start and Update are empty, so attaching this has no effect.
/// </summary>
public class ScreenPositioner : MonoBehaviour {

    void Start () {
	    
	}

    // Update is called once per frame
    void Update()
    {
    }
}
