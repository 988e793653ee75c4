/*
 * Plays the inherited clip each time the Button on this same object is clicked.
 */
using UnityEngine;

public class ButtonSoundClip : SoundClip {

	void Awake()
	{
		GetComponent<UnityEngine.UI.Button> ().onClick.AddListener (PlaySound);
	}
}
