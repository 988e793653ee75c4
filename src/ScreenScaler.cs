/*
 * Enlarges this object on tall screens. It applies the scale listed for the screen entry when the
 * height-to-width ratio is 1.9 or more.
 */
using UnityEngine;

public class ScreenScaler : MonoBehaviour {
    public float[] Scales;
    /// <summary>
    /// Only the number of entries matters here: Scales needs at least as many entries as this array
    /// has.
    /// </summary>
    Vector2[] FixedScreenSizes = new Vector2[]{ new Vector2(1125, 2436) };

	void Start () {
        for (int i = 0; i < FixedScreenSizes.Length; i++)
        {
            if (isIphoneXType())
            {
                transform.localScale = Vector3.one * Scales[i];
                break;
            }
        }
    }

    bool isIphoneXType()
    {
        // For example, 2436 / 1125 gives about 2.17, which scales the object, while 1920 / 1080
        // gives about 1.78, which does not.
        if (((float)Screen.height / (float)Screen.width) >= 1.9f)
        {
            return true;
        }

        return false;
    }
}
