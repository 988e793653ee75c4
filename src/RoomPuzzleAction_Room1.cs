/*
 * Plays the room 1 puzzle reward. It hides the main canvas, has the focus move to the controller,
 * then restarts the controller and sings for six seconds with background music muted. It then
 * restores the canvas and shows the secret popup only the first time, which the RoomSecret_1
 * PlayerPrefs flag records.
 */
using UnityEngine;
using System.Collections;

public class RoomPuzzleAction_Room1 : RoomPuzzleAction {

	public override void Trigger() {
		base.Trigger ();
		CanvasManager.instance.gameObject.SetActive (false);
		CanvasManager.instance.focus.CallTarget (controller.transform, FocusFinished);
	} 

	/// <summary>
	/// The focus calls this when it arrives. Turning the controller off and on makes its OnDisable
	/// and OnEnable run again.
	/// </summary>
	void FocusFinished() {
		controller.gameObject.SetActive (false);
		controller.gameObject.SetActive (true);
		StartCoroutine (SharkSingRoutine ());
	}

	IEnumerator SharkSingRoutine()
	{
		SoundManager.instance.PlaySound (eSoundClips.P_CATBERRIES_Shark);
		SoundManager.instance.MuteBGMusic ();
		yield return new WaitForSeconds (6.0f);
		CanvasManager.instance.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("RoomSecret_1") != 1)
		{
			PopUpManager.instance.roomUI.gameObject.SetActive (true);
			PopUpManager.instance.roomUI.SecretBFD (1);
		}

		// The flag is written after the check, so every later trigger skips the popup.
		PlayerPrefs.SetInt ("RoomSecret_1", 1);
		SoundManager.instance.UnMuteBGMusic ();
	}

	/// <summary>
	/// Blends the colour along the curve up to the time of its last key, then snaps to TargetColor.
	/// The curve must have at least one key.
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
