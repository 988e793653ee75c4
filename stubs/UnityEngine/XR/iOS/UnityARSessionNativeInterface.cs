// Stands in for the AR plug-in's session (plain stand-in for the device): a floor plane at height 0 lies under every touched point.
using System.Collections.Generic;

namespace UnityEngine.XR.iOS
{
    public class UnityARSessionNativeInterface
    {
        static UnityARSessionNativeInterface session = new UnityARSessionNativeInterface();

        /// <summary>Metres of floor that the width and the height of the view cover.</summary>
        const float FloorSpan = 2f;

        public static UnityARSessionNativeInterface GetARSessionNativeInterface()
        {
            return session;
        }

        /// <summary>
        /// Any point inside the view hits the floor plane (every result type finds it): x runs from -1 to 1
        /// across the view, z from 0 to 2 up it, facing straight ahead. A point outside the view hits nothing.
        /// </summary>
        public List<ARHitTestResult> HitTest(ARPoint point, ARHitTestResultType types)
        {
            List<ARHitTestResult> results = new List<ARHitTestResult>();
            if (point.x < 0 || point.x > 1 || point.y < 0 || point.y > 1) return results;
            Vector3 position = new Vector3((float)(point.x - 0.5) * FloorSpan, 0f, (float)point.y * FloorSpan);
            ARHitTestResult hit = new ARHitTestResult();
            hit.worldTransform = new UnityARMatrix4x4(new Vector3(1f, 0f, 0f), new Vector3(0f, 1f, 0f), new Vector3(0f, 0f, 1f), position);
            results.Add(hit);
            return results;
        }
    }
}
