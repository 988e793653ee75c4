// Stand-in for the engine's ScriptableObject (plain stand-in): a data asset, created or registered with Resources.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
