/*
 * Plays the room 4 puzzle reward. The focus moves to WeirdCat, and 1.2 seconds later that cat
 * appears while a song plays for six seconds with background music muted. The cat then hides, the
 * canvas returns, and the secret popup shows once per RoomSecret_4 flag.
 */
using UnityEngine;
using System.Collections;

public class RoomPuzzleAction_Room4 : RoomPuzzleAction {

	/// <summary>
	/// Must be assigned, because Trigger reads its transform before anything else.
	/// </summary>
	public GameObject WeirdCat;

	public override void Trigger() {
		CanvasManager.instance.gameObject.SetActive (false);
		// No callback is passed, so the timed coroutine below drives the sequence instead of the
		// focus arriving.
		CanvasManager.instance.focus.CallTarget (WeirdCat.transform, null);

		// The object is activated before StartCoroutine, which cannot start a coroutine on an
		// inactive object.
		this.gameObject.SetActive (true);

		StartCoroutine (EnableDelayedEvent ());
	} 

	IEnumerator EnableDelayedEvent()
	{
		yield return new WaitForSeconds (1.2f);

		WeirdCat.SetActive (true);
		FocusFinished ();
	}

	void FocusFinished() {
		StartCoroutine(SharkSingRoutine());
	}

	IEnumerator SharkSingRoutine()
	{
		Debug.Log ("BWAHAHAHA");

		SoundManager.instance.PlaySound (eSoundClips.P_CATBERRIES_Shark);
		SoundManager.instance.MuteBGMusic ();

		yield return new WaitForSeconds (6.0f);

		WeirdCat.SetActive (false);

		CanvasManager.instance.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("RoomSecret_4") != 1)
		{
			PopUpManager.instance.roomUI.gameObject.SetActive (true);
			PopUpManager.instance.roomUI.SecretBFD (4);
		}

		PlayerPrefs.SetInt ("RoomSecret_4", 1);
		SoundManager.instance.UnMuteBGMusic ();
	}

	/// <summary>
	/// Colours the renderer along the curve's values between the two colours of the pair, ending on
	/// TargetColor.
	/// </summary>
	private IEnumerator CurvedFade(AnimationCurve Curve, SpriteRenderer Renderer, ColorPair ColorPairData) {
		float t = 0f;

		while (t < Curve.keys[Curve.keys.Length-1].time) 
		{
			Renderer.color = Color.Lerp(ColorPairData.MainColor,ColorPairData.TargetColor,Curve.Evaluate(t));

			// advance time
			t += Time.fixedDeltaTime;

			yield return null;
		}

		Renderer.color = ColorPairData.TargetColor;
	}
}
