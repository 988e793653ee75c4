using UnityEngine;

/// <summary>
/// Room item unlock state is stored as a paired save flag keyed by ItemID and RoomID.
/// </summary>
public class ItemData : BaseGameData
{
    public int ItemID;
    public int RoomID;
    public eItemTypes type;

    public override bool IsUnlocked()
    {
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, ItemID, RoomID) != 0;
    }

    public override void Unlock()
    {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, ItemID, RoomID, 1);
    }
}
