using UnityEngine;

/// <summary>
/// Holds the two reveal windows: the new-cat box and the loot a cat brings back.
/// </summary>
public class BFDManager : MonoBehaviour
{
    public static BFDManager instance;

    public BFD_NewCat bfdNewCat;
    public BFD_Item bfdItem;

    private void Awake()
    {
        instance = this;
    }
}
