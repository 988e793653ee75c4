// Stands in for the engine's MonoBehaviour (plain stand-in, engine): coroutines and delayed calls, run by FrameLoop.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine at once up to its first yield; the rest is run by the frame loop.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return FrameLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            FrameLoop.StopCoroutines(this, routine, null);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                FrameLoop.StopCoroutines(this, null, routine);
        }

        /// <summary>Calls the method of that name (private ones too) after the delay, in game time.</summary>
        public void Invoke(string methodName, float time)
        {
            FrameLoop.AddInvoke(this, methodName, time);
        }
    }
}
