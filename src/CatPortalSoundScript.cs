/*
 * Controls a cat portal's audio. The AudioSource on this object acts as the looping hum and is
 * switched by enabling or disabling it. Opening and closing silence that loop and play a one-shot
 * clip through SoundManager.
 */
using UnityEngine;

public class CatPortalSoundScript : MonoBehaviour {

	/// <summary>
	/// Each of the four methods fetches this the first time it is needed, so any of them may be
	/// called first, but the object must carry an AudioSource.
	/// </summary>
	AudioSource loopSource;

	public void PortalOpen()
	{
		if (loopSource == null) {
			loopSource = GetComponent<AudioSource> ();
		}

		loopSource.enabled = false;

		SoundManager.instance.PlaySound (eSoundClips.Potal_Open);
	}

	public void PortalClose()
	{
		if (loopSource == null) {
			loopSource = GetComponent<AudioSource> ();
		}

		loopSource.enabled = false;

		SoundManager.instance.PlaySound (eSoundClips.Portal_Close);
	}

	public void PortalLoop()
	{
		if (loopSource == null) {
			loopSource = GetComponent<AudioSource> ();
		}

		loopSource.enabled = true;
	}

	public void NoPortalLoop()
	{
		if (loopSource == null) {
			loopSource = GetComponent<AudioSource> ();
		}

		loopSource.enabled = false;
	}
}
