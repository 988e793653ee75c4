/*
 * Chooses between a full and a gray sprite. The Amazon store always gets the full sprite.
 * Otherwise it reflects, on enable, whether the local game-services user is signed in, or the flag
 * passed to SetGoogleColor.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ImageSwapGoogleiOS : MonoBehaviour {

    public Image img;
    public Sprite google;
    public Sprite googleGray;
    public Sprite other;

    void OnEnable() {
        // With no gray sprite assigned, the gray branch shows the full sprite instead.
        if (googleGray == null) {
            googleGray = google;
        }

        if (StandardPurchasingModule.Instance().appStore == AppStore.AmazonAppStore) {
            img.sprite = google;
        }
        else if (NPBinding.GameServices.LocalUser.IsAuthenticated) {
            img.sprite = google;
        }
        else {
            img.sprite = googleGray;
        }

    }

    public void SetGoogleColor(bool value) {
        if (googleGray == null) {
            googleGray = google;
        }

        if (StandardPurchasingModule.Instance().appStore == AppStore.AmazonAppStore) {
            img.sprite = google;
        }
        else if (value) {
            img.sprite = google;
        }
        else {
            img.sprite = googleGray;
        }
    }
}
