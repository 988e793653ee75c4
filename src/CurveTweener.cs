/*
 * Plays an AnimationCurve over time as a coroutine on a caller MonoBehaviour, sending each sampled
 * value to UpdateVector subscribers once per fixed update.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CurveTweener {

    [SerializeField]
    private AnimationCurve mCurve;

        public delegate void TweenEvent(float value);
        public event TweenEvent UpdateVector;

    private static WaitForFixedUpdate waitTime = new WaitForFixedUpdate();

        private IEnumerator tweenAnimation;

        /// <summary>
        /// A new Play stops the running coroutine first, so only one playback drives the listeners.
        /// Pass the same caller each time, because StopCoroutine is called on it.
        /// </summary>
        public void Play(MonoBehaviour caller){
            if(tweenAnimation != null){
                caller.StopCoroutine(tweenAnimation);
            }
            tweenAnimation = RoutineAnimation();
            caller.StartCoroutine(tweenAnimation);
        } 

        private IEnumerator RoutineAnimation(){
            float StartTime = Time.timeSinceLevelLoad;
            // The curve needs at least one key, since its last key's time sets the playback
            // length.
            while ((Time.timeSinceLevelLoad - StartTime) < mCurve.keys[mCurve.length - 1].time){
                if(UpdateVector != null){
                    UpdateVector(mCurve.Evaluate(Time.timeSinceLevelLoad - StartTime));
                }
                yield return waitTime;
            }
            // The final key value is sent exactly, because the last step in the loop usually
            // samples just before the curve's end time.
            if(UpdateVector != null){
                UpdateVector(mCurve.Evaluate(mCurve.keys[mCurve.length - 1].time));
            }
            tweenAnimation = null;
        }
}
