/*
 * Captures a screenshot from a dedicated camera and passes it on for sharing. Listed objects are
 * hidden and canvas groups made transparent and non-interactive, then the camera renders into its
 * target texture. The pixels are copied into a Texture2D, everything is restored, and the image
 * goes to SocialShareState with the share text.
 */
using UnityEngine;

public class FullRoomScreenshot : MonoBehaviour {

    public GameObject[] goToHide;
    public CanvasGroup[] canvasToHide;
    public Camera cameraForFullRoomStuff;
    public CanvasGroup toDisableAtEnd;

    public string toShare = "this is a kc2 share";

    public void TakeFullLevelScreenshot() {

        for (int i = 0; i < goToHide.Length; i++) {
            goToHide[i].SetActive(false);
        }

        for (int i = 0; i < canvasToHide.Length; i++) {
            canvasToHide[i].alpha = 0;
            canvasToHide[i].interactable = false;
        }

        cameraForFullRoomStuff.gameObject.SetActive(true);

        // Renders the camera into its target texture and reads it in the same call, so that
        // camera needs a targetTexture.
        cameraForFullRoomStuff.Render();
        ImageTaken(toTexture2D(cameraForFullRoomStuff.targetTexture));
    }

    void ImageTaken(Texture2D screenshot) {
        cameraForFullRoomStuff.gameObject.SetActive(false);

        for (int i = 0; i < goToHide.Length; i++) {
            goToHide[i].SetActive(true);
        }

        for (int i = 0; i < canvasToHide.Length; i++) {
            canvasToHide[i].alpha = 1;
            canvasToHide[i].interactable = true;
        }

        SocialShareState.ShareMedia(toShare, screenshot, toDisableAtEnd, null);

        
    }


    Texture2D toTexture2D(RenderTexture rTex) {
        // ReadPixels reads from RenderTexture.active, so the render texture is made active first
        // and its full rect is copied into a new RGB24 texture with no mipmaps; it stays active
        // afterwards.
        Texture2D tex = new Texture2D(rTex.width, rTex.height, TextureFormat.RGB24, false);
        RenderTexture.active = rTex;
        tex.ReadPixels(new Rect(0, 0, rTex.width, rTex.height), 0, 0);
        tex.Apply();
        return tex;
    }

}
