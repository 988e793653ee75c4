/*
 * Caches the Button on this object in Awake and hooks it so each click plays the chosen clip
 * through SoundManager.
 */
using UnityEngine;

public class ButtonSubscribeAndPlay : MonoBehaviour {

	public eSoundClips clip;

	UnityEngine.UI.Button button;

	void Awake ()
	{
		button = GetComponent<UnityEngine.UI.Button> ();
		button.onClick.AddListener (PlaySound);
	}

	void PlaySound()
	{
		SoundManager.instance.PlaySound (clip);
	}
}
