/*
 * Opens the safe box popup and plays a metal tap sound, for use as a button handler.
 */
using UnityEngine;

public class OpenCanvas : MonoBehaviour {
    public void OpenSafeBox()
    {
        PopUpManager.instance.OpenPopUp(CanvasManager.instance.SafeWindow);
        SoundManager.instance.PlaySound(eSoundClips.TAP_METAL_SOFT_RR2_POST);
    }
}
