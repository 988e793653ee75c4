using UnityEngine;

/// <summary>
/// Turns one pointer, via the mouse button 0 API, into tap, left/right and swipe events.
/// </summary>
public class InputManager : MonoBehaviour
{
    public delegate void InputEvent();
    public delegate void DirectionEvent(eSwipeDirection direction);

    public event DirectionEvent fourDirections;
    public event DirectionEvent fourDirectionsHalfSwipe;
    public event DirectionEvent eightDirections;
    public event InputEvent tap;
    public event InputEvent tapRight;
    public event InputEvent tapLeft;

    public event InputEvent touchStart;
    public event InputEvent touchEnd;
    public event InputEvent touchRight;
    public event InputEvent touchLeft;

    float touchStarted = 0; //The timing of the original touch input to determine from tap to swipe
    public float maxTimeToCountAsSwipe = 1.0f; //Time in seconds before the player has to release the touch

    float minDistanceForSwipe;
    float halfHorizontalScreen;

    bool swipeChosen = true; // Used to determine if a input has already been registered, if touching no more inputs will be created

    Vector2 mouseStartPosition; // Used to calculate the angle of the swipe

    void Start ()
    {
        // A swipe needs a drag longer than a ninth of the screen width, for example 120 px on a
        // 1080 px wide screen.
        minDistanceForSwipe = Screen.width / 9;
        halfHorizontalScreen = Screen.width / 2;
    }
	
	void Update ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            mouseStartPosition = Input.mousePosition;
            touchStarted = Time.time;

            if (touchStart != null) touchStart();

            // Left or right is decided only by where the press started, split at half the screen
            // width.
            if (mouseStartPosition.x < halfHorizontalScreen)
                { if (touchLeft != null) touchLeft(); }
            else
                { if (touchRight != null) touchRight();  }

            // Allows one half-swipe event per press.
            swipeChosen = false;
        }

        // Half-swipes fire mid-drag, as soon as the distance passes the limit, within
        // maxTimeToCountAsSwipe.
        if (Input.GetMouseButton(0))
        {
            // If a swipe hasn't been chosen, hasn't passed the time allowed to chose it and the Mouse_pos != mouse_starting position
            if (swipeChosen == false && maxTimeToCountAsSwipe > Time.time - touchStarted && Vector2.Distance(mouseStartPosition, Input.mousePosition) > minDistanceForSwipe)
            {
                var angle = Mathf.Atan2(Input.mousePosition.y - mouseStartPosition.y, Input.mousePosition.x - mouseStartPosition.x) * Mathf.Rad2Deg;
                // Turns the angle into a compass bearing with 0 up and clockwise positive. A drag
                // to the right is 90 and a drag down is 180.
                angle = 90 - angle;

                while (angle < 0) angle += 360;
                while (angle > 360) angle -= 360;

                if (fourDirectionsHalfSwipe != null)
                {
                    // UP
                    if (angle >= 315 || angle <= 45) fourDirectionsHalfSwipe(eSwipeDirection.Up);

                    // RIGHT
                    else if (angle <= 135) fourDirectionsHalfSwipe(eSwipeDirection.Right);

                    // DOWN
                    else if (angle <= 225) fourDirectionsHalfSwipe(eSwipeDirection.Down);

                    // LEFT
                    else if (angle <= 315) fourDirectionsHalfSwipe(eSwipeDirection.Left);

                    // Set only when a listener exists, so with no listener the check runs again on
                    // every held frame.
                    swipeChosen = true;
                }
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            if (touchEnd != null) touchEnd();

            //If a tap is registered
            if ((Time.time - touchStarted < 0.2f) && Vector2.Distance(mouseStartPosition, Input.mousePosition) < minDistanceForSwipe)
            {
                if (tap != null) tap();

                if (mouseStartPosition.x < halfHorizontalScreen)
                { if (tapLeft != null) tapLeft(); }
                else
                { if (tapRight != null) tapRight(); }
            }
            // If a swipe hasn't been chosen, hasn't passed the time allowed to chose it and the Mouse_pos != mouse_starting position
            if (maxTimeToCountAsSwipe > Time.time - touchStarted && Vector2.Distance(mouseStartPosition, Input.mousePosition) > minDistanceForSwipe)
            {
                var angle = Mathf.Atan2(Input.mousePosition.y - mouseStartPosition.y, Input.mousePosition.x - mouseStartPosition.x) * Mathf.Rad2Deg;
                angle = 90 - angle;

                while (angle < 0) angle += 360;
                while (angle > 360) angle -= 360;

                if (fourDirections != null)
                {
                    // UP
                    if (angle >= 315 || angle <= 45) fourDirections(eSwipeDirection.Up);

                    // RIGHT
                    else if (angle <= 135) fourDirections(eSwipeDirection.Right);

                    // DOWN
                    else if (angle <= 225) fourDirections(eSwipeDirection.Down);

                    // LEFT
                    else if (angle <= 315) fourDirections(eSwipeDirection.Left);
                }

                if(fourDirectionsHalfSwipe != null)
                {
                }

                if (eightDirections != null)
                {
                    // UP
                    if (angle >= 337.5 || angle <= 22.5) eightDirections(eSwipeDirection.Up);

                    // UP_RIGHT
                    else if (angle <= 67.5) eightDirections(eSwipeDirection.UpRight);

                    // RIGHT
                    else if (angle <= 112.5) eightDirections(eSwipeDirection.Right);

                    // RIGHT_DOWN
                    else if (angle <= 157.5) eightDirections(eSwipeDirection.RightDown);

                    // DOWN
                    else if (angle <= 202.5) eightDirections(eSwipeDirection.Down);

                    // DOWN_LEFT
                    else if (angle <= 247.5) eightDirections(eSwipeDirection.DownLeft);

                    // LEFT
                    else if (angle <= 292.5) eightDirections(eSwipeDirection.Left);

                    // LEFT_UP
                    else if (angle <= 337.5) eightDirections(eSwipeDirection.LeftUp);
                }
            }
        }
    }
}
