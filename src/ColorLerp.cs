/*
 * Ping-pongs an Image's color between two colors. Each fixed step moves a time value by speed
 * between 0 and 1, reversing at either end, and the blend is shaped by an animation curve.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorLerp : MonoBehaviour {

    public Color FirstColor;
    public Color SecondColor;

    public Image ImageToLerp;
    public AnimationCurve curve;
    private float CurrentTime;

    public float speed = 0.01f;
    private float direction = 1f;

    private void FixedUpdate() {
        RunBlink();
    }

    private void RunBlink()
    {
        ImageToLerp.color = Color.Lerp(FirstColor, SecondColor, curve.Evaluate(CurrentTime));
        if (direction == 1f)
        {
            CurrentTime += speed;
        }
        else if (direction == -1f)
        {
            CurrentTime -= speed;
        }
        // Clamping keeps the curve sampled within 0 to 1. With speed 0.3 the value runs 0, 0.3,
        // 0.6, 0.9, then 1.2 is clamped to 1 and starts back down.
        if (CurrentTime < 0f)
        {
            direction = 1f;
            CurrentTime = 0f;
        }
        else if (CurrentTime > 1f)
        {
            direction = -1f;
            CurrentTime = 1f;
        }
    }
}
