/*
 * Plays the room 5 puzzle reward, matching room 4's sequence. After the 1.2 second delay it also
 * starts the controller's PuzzleAnimation, together with the song and WeirdCat's appearance. After
 * six seconds it hides the cat, restores the canvas, and shows the secret popup only until
 * RoomSecret_5 is set.
 */
using UnityEngine;
using System.Collections;

public class RoomPuzzleAction_Room5 : RoomPuzzleAction {

	public GameObject WeirdCat;

	public override void Trigger() {
		CanvasManager.instance.gameObject.SetActive (false);
		CanvasManager.instance.focus.CallTarget (WeirdCat.transform, null);

		// The object must be active before the delayed coroutine starts, since inactive objects
		// cannot run coroutines.
		this.gameObject.SetActive (true);

		StartCoroutine (EnableDelayedEvent ());
	} 

	IEnumerator EnableDelayedEvent()
	{
		yield return new WaitForSeconds (1.2f);

		WeirdCat.SetActive (true);

		// The animation starts in the same frame that WeirdCat is shown and the song begins.
		controller.Play ("PuzzleAnimation");

		FocusFinished ();
	}

	void FocusFinished() {
		StartCoroutine(SharkSingRoutine());
	}

	IEnumerator SharkSingRoutine()
	{
		Debug.Log ("BFD Room 05");

		SoundManager.instance.PlaySound (eSoundClips.P_CATBERRIES_Shark);
		SoundManager.instance.MuteBGMusic ();

		yield return new WaitForSeconds (6.0f);

		WeirdCat.SetActive (false);

		CanvasManager.instance.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("RoomSecret_5") != 1)
		{
			PopUpManager.instance.roomUI.gameObject.SetActive (true);
			PopUpManager.instance.roomUI.SecretBFD (5);
		}

		PlayerPrefs.SetInt ("RoomSecret_5", 1);
		SoundManager.instance.UnMuteBGMusic ();
	}

	/// <summary>
	/// Fades the sprite colour along the curve until the last key's time, then fixes it at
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
