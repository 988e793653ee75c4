using UnityEngine;

public class CatPortalSoundScript : MonoBehaviour {

	AudioSource audioClip;

	public void PortalOpen()
	{
		// The AudioSource is fetched on first use by whichever of the four methods runs first.
		if (audioClip == null) {
			audioClip = GetComponent<AudioSource> ();
		}

		// The loop source is silenced before the one-shot plays. Only PortalLoop turns it back on.
		audioClip.enabled = false;

		SoundManager.instance.PlaySound (eSoundClips.Potal_Open);
	}

	public void PortalClose()
	{
		if (audioClip == null) {
			audioClip = GetComponent<AudioSource> ();
		}

		audioClip.enabled = false;

		SoundManager.instance.PlaySound (eSoundClips.Portal_Close);
	}

	public void PortalLoop()
	{
		if (audioClip == null) {
			audioClip = GetComponent<AudioSource> ();
		}

		audioClip.enabled = true;
	}

	public void NoPortalLoop()
	{
		if (audioClip == null) {
			audioClip = GetComponent<AudioSource> ();
		}

		audioClip.enabled = false;
	}
}
