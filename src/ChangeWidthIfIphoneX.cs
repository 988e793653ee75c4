/*
 * On start, if the screen is at least 1.9 times taller than it is wide, sets this RectTransform's
 * width to newWidth[0] and keeps its height.
 */
using UnityEngine;


public class ChangeWidthIfIphoneX : MonoBehaviour {


    public float[] newWidth;
    private Vector2[] FixedScreenSizes = new Vector2[] {new Vector2(1125f, 2436f)};
    

	// Use this for initialization
	void Start () {
		for (int i = 0; i < FixedScreenSizes.Length; i++){
            if (isIphoneXType()) {
                RectTransform r = gameObject.GetComponent<RectTransform>();
                r.sizeDelta = new Vector2(newWidth[i], r.sizeDelta.y);
                break;
            }

        }	
	}

    bool isIphoneXType() {
        // A 2436 by 1125 screen gives about 2.17 and passes; 1920 by 1080 gives about 1.78 and
        // does not.
        if (((float)Screen.height / (float)Screen.width) >= 1.9f) {
            return true;
        }
        return false;
    }
}
