// Stands in for the AR plug-in's hit test types (plain stand-in for the device): a touched viewport point and what it hit.
namespace UnityEngine.XR.iOS
{
    public enum ARHitTestResultType
    {
        ARHitTestResultTypeFeaturePoint = 1,
        ARHitTestResultTypeHorizontalPlane = 2,
        ARHitTestResultTypeExistingPlaneUsingExtent = 16
    }

    /// <summary>A viewport point, 0 to 1 on each axis.</summary>
    public struct ARPoint
    {
        public double x;
        public double y;
    }

    public struct ARHitTestResult
    {
        public UnityARMatrix4x4 worldTransform;
    }
}
