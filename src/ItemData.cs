using UnityEngine;

/// <summary>
/// Room item unlock state is stored as a paired save flag keyed by RoomID and Room.
/// </summary>
public class ItemData : BaseGameData
{
    public int RoomID;
    public int Room;
    public eItemTypes type;

    public override bool IsUnlocked()
    {
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, Room) != 0;
    }

    public override void Unlock()
    {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, Room, 1);
    }
}
