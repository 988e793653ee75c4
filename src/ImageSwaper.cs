/*
 * Cycles an Image through a sprite array. TriggerAnimation sets the frames and delay and shows a
 * frame at once; after that, each fixed step advances one frame once the delay has passed.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageSwaper : MonoBehaviour
{
    public Image mRenderer;

    private float nextFrameTime;

    private int lastFrameIndex;

    public float waitTime;

    public bool isEnabled;

    public Sprite[] frames;

    public void TriggerAnimation(Sprite[] FramesToPlay, float WaitTime = 0.3f, int Scale = 1)
    {
        this.waitTime = WaitTime;
        this.frames = FramesToPlay;
        this.mRenderer.enabled = true;
        this.isEnabled = true;
        this.TriggerNewFrame();
    }

    /// <summary>
    /// The index wraps before use, so three frames show 0, 1, 2, 0. TriggerAnimation does not reset
    /// it, so a new set of frames continues from the previous index.
    /// </summary>
    private void TriggerNewFrame()
    {
        if (this.lastFrameIndex >= this.frames.Length)
        {
            this.lastFrameIndex = 0;
        }
        this.mRenderer.sprite = this.frames[this.lastFrameIndex];
        this.nextFrameTime = Time.time + waitTime;
        this.lastFrameIndex++;
    }
    
    private void FixedUpdate()
    {
        if (this.isEnabled && this.nextFrameTime < Time.time)
        {
            this.TriggerNewFrame();
        }
    }
}
