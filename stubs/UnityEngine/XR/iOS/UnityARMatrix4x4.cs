// Stands in for the AR plug-in's pose matrix (plain stand-in for the device): an affine 4x4 matrix kept by columns.
namespace UnityEngine.XR.iOS
{
    /// <summary>
    /// Columns 0 to 2 hold the rotation, column 3 the position; the bottom row is always (0, 0, 0, 1), so it is
    /// not stored.
    /// </summary>
    public struct UnityARMatrix4x4
    {
        public Vector3 column0;
        public Vector3 column1;
        public Vector3 column2;
        public Vector3 column3;

        public UnityARMatrix4x4(Vector3 c0, Vector3 c1, Vector3 c2, Vector3 c3)
        {
            column0 = c0;
            column1 = c1;
            column2 = c2;
            column3 = c3;
        }
    }

    public class UnityARMatrixOps
    {
        public static Vector3 GetPosition(UnityARMatrix4x4 matrix)
        {
            return matrix.column3;
        }

        /// <summary>Reads the engine's Euler angles (z, then x, then y) off the rotation columns.</summary>
        public static Quaternion GetRotation(UnityARMatrix4x4 matrix)
        {
            double x = System.Math.Asin(-matrix.column2.y);
            double y = System.Math.Atan2(matrix.column2.x, matrix.column2.z);
            double z = System.Math.Atan2(matrix.column0.y, matrix.column1.y);
            return Quaternion.Euler((float)(x * Mathf.Rad2Deg), (float)(y * Mathf.Rad2Deg), (float)(z * Mathf.Rad2Deg));
        }
    }
}
