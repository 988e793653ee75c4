// Stands in for the AR plug-in's hit test sample component (plain stand-in for the device): the scene only holds a reference to it.
namespace UnityEngine.XR.iOS
{
    public class UnityARHitTestExample : MonoBehaviour
    {
    }
}
