using UnityEngine;

/// <summary>
/// Marks a spot a cat walks to; a room's KleptoPolyNavInfo lists them, place by place.
/// </summary>
public class KleptoNode : MonoBehaviour
{
}
