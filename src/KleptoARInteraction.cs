/*
 * Turns touches on an ARKit view into hit tests and pinch-scaling of a cat object. Each frame, two
 * fingers scale CatTransform relative to where the pinch began. One finger either schedules a
 * delayed tap-or-hold check or, while moving, hit-tests continuously. Hit tests go through the
 * native AR session, trying plane types before feature points. Results are reported through the
 * HitSuccesfull and HitFailed events, so subscribers decide what to do with a hit.
 * touchBlockedUntil suppresses single-finger input briefly after a pinch or drag ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.XR.iOS;

public class KleptoARInteraction : MonoBehaviour
{
    public UnityEngine.EventSystems.EventSystem eSystem;
    public float maxRayDistance = 30.0f;
    /// <summary>
    /// Bit mask selecting only layer 10.
    /// </summary>
    public UnityEngine.LayerMask collisionLayer = 1 << 10;

    public Transform CatTransform;
    private float PinchStartDistance;
    private float PinchStartScale = float.MinValue;
    private Vector2 TapedPosition;
    /// <summary>
    /// Time.time before which single-finger input is ignored.
    /// </summary>
    private float touchBlockedUntil;

    public float minScale = 0.1f;
    public float maxScale = 2f;

    public delegate void InteractionEventEmpty();



    public delegate void InteractionEvent(ARHitTestResult hitResult);

    public event InteractionEvent HitSuccesfull;
    public event InteractionEventEmpty HitFailed;

    /// <summary>
    /// Runs one native hit test at a viewport point and raises HitSuccesfull with only the first
    /// result, returning true; with no results it raises HitFailed and returns false.
    /// </summary>
    bool HitTestWithResultType(ARPoint point, ARHitTestResultType resultTypes)
    {
        List<ARHitTestResult> hitResults = UnityARSessionNativeInterface.GetARSessionNativeInterface().HitTest(point, resultTypes);
        if (hitResults.Count > 0)
        {
            foreach (var hitResult in hitResults)
            {
                if (HitSuccesfull != null) HitSuccesfull(hitResult);
                return true;
            }
        }
        else
        {
            if (HitFailed != null) HitFailed();
        }
        return false;
    }

    // Touches are read every frame while the AR view is on.
    void Update()
    {
        TryPlaceCat();
    }

    public void TryPlaceCat()
    {
        if (Input.touchCount == 2) // zoom process
        {
            var touchZero = Input.GetTouch(0);
            var touchOne = Input.GetTouch(1);

            var distance = (touchOne.position - touchZero.position).magnitude;

            // On the frame either finger touches down, stores the baseline spread and the cat's
            // current scale so later frames scale relative to them.
            if (touchZero.phase == TouchPhase.Began || touchOne.phase == TouchPhase.Began) // first frame
            {
                PinchStartDistance = distance;
                PinchStartScale = CatTransform.localScale.x;
            }

            // Change in finger spread in screen pixels since the pinch began: spreading 500 px
            // gives t = 0.5, halfway from the start scale to 6; pinching in 1000 px or more clamps
            // t to 1, giving 0.3.
            distance -= PinchStartDistance;
            float t = 0;
            float targetScale = transform.localScale.x;
            if (distance > 0)
            {
                t = Mathf.InverseLerp(0f, 1000f, distance);
                targetScale = Mathf.Lerp(PinchStartScale, 6f, t);
            }
            else
            {
                t = Mathf.InverseLerp(0f, -1000f, distance);
                targetScale = Mathf.Lerp(PinchStartScale, 0.3f, t);
            }
            // Scale is applied only while both fingers stay down; the lift frame instead blocks
            // single-finger input for 1.7 seconds so the remaining finger does not trigger a hit
            // test.
            if (touchZero.phase != TouchPhase.Ended && touchOne.phase != TouchPhase.Ended)
            {
                CatTransform.localScale = new Vector3(targetScale, targetScale, targetScale);
            }
            else if (touchZero.phase == TouchPhase.Ended || touchOne.phase == TouchPhase.Ended) // last frame
            {
                touchBlockedUntil = Time.time + 1.7f;
            }
        }
        else if (Input.touchCount == 1 && touchBlockedUntil < Time.time)
        {
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                TapedPosition = touch.position;
                // Waits 0.3 s before deciding between tap and hold; DelayedTouch reads the touch
                // state then.
                Invoke("DelayedTouch",0.3f);
            }
            else if (touch.phase == TouchPhase.Moved) // CAT will follow FINGER
            {
                TryCastTouch(touch.position);
            }
            else if (touch.phase == TouchPhase.Ended)
            {
                // Short lockout after a finger lifts.
                touchBlockedUntil = Time.time+0.5f;
            }
        }
    }

    void DelayedTouch()
    {
        // No touch after the delay means a quick tap, so the stored touch-down position is cast;
        // one stationary finger means a hold, cast at its current position.
        if (Input.touchCount == 0)
        {
            Debug.Log("TAPED PLACEMENT");
            TryCastTouch(TapedPosition);
        }
        else if(Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Stationary) // CAT will follow FINGER
            {
                TryCastTouch(touch.position);
            }
        }
    }

    void TryCastTouch(Vector2 TouchPosition)
    {
        // ARKit hit tests take normalized viewport coordinates from 0 to 1, not screen pixels.
        var viewportPosition = Camera.main.ScreenToViewportPoint(TouchPosition);
        ARPoint point = new ARPoint
        {
            x = viewportPosition.x,
            y = viewportPosition.y
        };

        // prioritize reults types
        ARHitTestResultType[] resultTypes = {
                ARHitTestResultType.ARHitTestResultTypeExistingPlaneUsingExtent, 
                ARHitTestResultType.ARHitTestResultTypeHorizontalPlane, 
                ARHitTestResultType.ARHitTestResultTypeFeaturePoint
            }; 

        // Stops at the first type that hits, so feature points are tried only when no plane is
        // found; each miss still raises HitFailed.
        foreach (ARHitTestResultType resultType in resultTypes)
        {
            if (HitTestWithResultType(point, resultType))
            {
                return;
            }
        }
    }
}
