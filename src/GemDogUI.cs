using UnityEngine;

/// <summary>
/// The gem dog's window; AnimalEventUI switches it on.
/// </summary>
public class GemDogUI : MonoBehaviour
{
}
