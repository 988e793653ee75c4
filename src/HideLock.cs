using UnityEngine;

/// <summary>
/// Marks a lock drawn in the shed; the shed tutorial's last step finds and hides them all.
/// </summary>
public class HideLock : MonoBehaviour
{
}
