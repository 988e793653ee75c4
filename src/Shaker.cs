/*
 * Jitters a UI element. Each Shake moves it to its original local position plus a random offset of
 * up to 5 units in x and y. Offsets replace each other rather than adding up.
 */
using UnityEngine;

public class Shaker : MonoBehaviour {

    public RectTransform rTransform;
    public Vector3 OriginalPosition;
    float minPerlin = -8, maxPerlin = 8;


    void Awake()
    {
        if (rTransform == null)
        {
            rTransform = (RectTransform)transform;
        }
        // Captured once in Awake, so moving the element later would make shakes centre on the old
        // spot.
        OriginalPosition = rTransform.localPosition;
    }

    public void Shake()
    {
        var shakenPosition = OriginalPosition + (Vector3)Random.insideUnitCircle * 5;

        rTransform.localPosition = shakenPosition;
    }
}
