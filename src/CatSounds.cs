/*
 * Plays one of two tap sounds each time the Kitty on this object raises OnCatTap.
 */
using UnityEngine;

public class CatSounds : MonoBehaviour {

	Kitty LinkedKitty;

	void Awake()
	{
		LinkedKitty = GetComponent<Kitty> ();
		LinkedKitty.OnCatTap.AddListener (PlayTapSound);
	}

	public void PlayTapSound()
	{
		// Range(0, 10) returns 0 to 9. The values 6 to 9 (four in ten) pick Cat_Tap1 and the rest
		// pick Cat_Tap2.
		SoundManager.instance.PlaySound (Random.Range(0, 10) > 5 ? eSoundClips.Cat_Tap1 : eSoundClips.Cat_Tap2);
	}
}
