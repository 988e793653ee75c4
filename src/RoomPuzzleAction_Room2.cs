/*
 * Plays the room 2 puzzle reward. The main canvas hides while the focus moves to the controller.
 * This object restarts, and a song plays for 4.5 seconds with background music muted. The canvas
 * then returns, and the secret popup shows only until RoomSecret_2 is stored as 1.
 */
using UnityEngine;
using System.Collections;

public class RoomPuzzleAction_Room2 : RoomPuzzleAction {

	/// <summary>
	/// Unlike the room 1 version, this does not call base.Trigger.
	/// </summary>
	public override void Trigger() {
		CanvasManager.instance.gameObject.SetActive (false);
		CanvasManager.instance.focus.CallTarget (controller.transform, FocusFinished);
	} 

	void FocusFinished() {
		// Switching this object off stops any coroutine it was running, so the song routine always
		// starts fresh.
		this.gameObject.SetActive (false);
		this.gameObject.SetActive (true);
		StartCoroutine (FoxySingRoutine ());
	}

	IEnumerator FoxySingRoutine() {
		SoundManager.instance.PlaySound (eSoundClips.P_ALCHADEMY_PUZZLE);
		SoundManager.instance.MuteBGMusic ();
		yield return new WaitForSeconds (4.5f);
		CanvasManager.instance.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("RoomSecret_2") != 1)
		{
			PopUpManager.instance.roomUI.gameObject.SetActive (true);
			PopUpManager.instance.roomUI.SecretBFD (2);
		}

		PlayerPrefs.SetInt ("RoomSecret_2", 1);
		SoundManager.instance.UnMuteBGMusic ();
	}

	/// <summary>
	/// Lerps MainColor to TargetColor using the curve value, advancing t by fixedDeltaTime each
	/// frame, then sets TargetColor exactly.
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
