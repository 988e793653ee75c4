using UnityEngine;

/// <summary>
/// Enum for us to track the effect 
/// we want once we take the item
/// </summary>
[System.Serializable]
public enum eTheftTypes
{
    GenericItem,     //We dont care anything specific about this item, just that the player took it
    Memento,
    Gold,           //This item is money that the player has stolen, so we care about tracking it
    /// <summary>
    /// Add new kinds after Other so serialized int values stay unchanged.
    /// </summary>
    Other
};
