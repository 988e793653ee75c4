/*
 * Plays the room 3 puzzle reward without using the focus. It pins this object to the main camera,
 * mutes background music for ten seconds, and then restores the canvas. The secret popup shows the
 * first time only, and the object is handed back to the parent it had before.
 */
using UnityEngine;
using System.Collections;

public class RoomPuzzleAction_Room3 : RoomPuzzleAction {

	/// <summary>
	/// Remembered in Trigger so the routine can return the object to it afterwards.
	/// </summary>
	Transform OriginalParent;

	public override void Trigger() {

		CanvasManager.instance.gameObject.SetActive (false);

		OriginalParent = transform.parent;
		transform.SetParent (Camera.main.transform);
		// The object is placed at a fixed offset from the camera so it stays in view while the
		// camera is parented above it.
		transform.localPosition = new Vector3 (-0.1f, 4.1f, 0.0f);
		FocusFinished ();
	} 

	void FocusFinished() {
		this.gameObject.SetActive (false);
		this.gameObject.SetActive (true);
		StartCoroutine (FoxySingRoutine ());
	}

	IEnumerator FoxySingRoutine() {
		SoundManager.instance.MuteBGMusic ();
		yield return new WaitForSeconds (10.0f);
		CanvasManager.instance.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("RoomSecret_3") != 1)
		{
			PopUpManager.instance.roomUI.gameObject.SetActive (true);
			PopUpManager.instance.roomUI.SecretBFD (3);
		}

		PlayerPrefs.SetInt ("RoomSecret_3", 1);
		SoundManager.instance.UnMuteBGMusic ();

		// SetParent keeps the world position, so the object stays where the camera left it under
		// its old parent.
		transform.SetParent (OriginalParent);
	}

	/// <summary>
	/// Runs until t passes the last key's time. With the curve ending at 1 and a fixedDeltaTime of
	/// 0.02, that is about 50 frames.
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
