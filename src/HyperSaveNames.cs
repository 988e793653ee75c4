/// <summary>
/// Save key names. A key is the enum member's name, followed by an index for the fixed keys;
/// a paired key joins two fixed-key names with their numbers (see HyperSave).
/// </summary>
public static class HyperSaveNames
{
    /// <summary>
    /// Single int keys, saved under the member name, e.g. "TravelTimes".
    /// </summary>
    public enum IntKeys
    {
        gold,
        gems,
        fish,
        TravelTimes
    }

    /// <summary>
    /// Int keys saved as name + index, e.g. "GemDogDeals_2" or "Cat_5". Cat_, Mementos_, Room_ and
    /// Item_ are also the two halves of the paired keys in MixedKeys.
    /// </summary>
    public enum FixedIntKeys
    {
        GemDogDeals_,
        Cat_,
        Mementos_,
        Room_,
        Item_
    }

    /// <summary>
    /// Float keys saved as name + index, e.g. "CatSlotTotalSeconds_0".
    /// </summary>
    public enum FixedFloatKeys
    {
        CatSlotTotalSeconds_
    }

    /// <summary>
    /// Int keys of two numbers: RoomItem is "Room_" + first + "Item_" + second, CatMemento is
    /// "Cat_" + first + "Mementos_" + second.
    /// </summary>
    public enum MixedKeys
    {
        RoomItem,
        CatMemento
    }
}
