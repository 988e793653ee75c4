using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The reveal of what a cat brought back from a trip: an item, a memento piece or gold. It plays
/// for ShowSeconds with its music (the background music is muted meanwhile), raising BFDHalfCall
/// halfway and BFDEnded at the end, both with the loot id; a new item of the current room then
/// appears in the room. A memento piece shows the cat's memento, the new piece's cover fading away;
/// the picture is unloaded on close. Close ends it early.
/// </summary>
public class BFD_Item : MonoBehaviour
{
    public static Action<int> BFDEnded;
    public static Action<int> BFDHalfCall;

    public Image Icon;
    public Sprite MementoSprite;
    public Sprite GoldSprite;
    public MementoPuzzleDrawer Memento;
    public BFD_Audio Audio;
    public float ShowSeconds = 3f;
    /// <summary>The share pop-up's shares of an item, a memento piece and gold.</summary>
    public BFDTakeScreenshotAndShare[] Shares;

    private eTheftTypes lootType;
    private int lootId;
    private int lootRoom;

    public void Show(eTheftTypes type, int id, int room, int catId)
    {
        lootType = type;
        lootId = id;
        lootRoom = room;
        if (type == eTheftTypes.GenericItem)
            Icon.sprite = ItemManager.GetItemSprite(id, room);
        else if (type == eTheftTypes.Memento)
            Icon.sprite = MementoSprite;
        else
            Icon.sprite = GoldSprite;
        // The share pop-up offers the share that fits this loot, ready to share again.
        for (int i = 0; i < Shares.Length; i++)
        {
            Shares[i].gameObject.SetActive(Shares[i].rewardType == type);
            Shares[i].toDisableAtEnd.interactable = true;
        }
        gameObject.SetActive(true);
        Memento.gameObject.SetActive(type == eTheftTypes.Memento);
        if (type == eTheftTypes.Memento)
        {
            Memento.UpdatePuzzle(catId);
            Memento.DisableAnimation(id, Color.white);
        }
        Audio.PlayAudio(eSoundClips.Pop_Open);
        StartCoroutine(Play());
    }

    IEnumerator Play()
    {
        yield return new WaitForSeconds(ShowSeconds / 2f);
        if (BFDHalfCall != null)
            BFDHalfCall(lootId);
        yield return new WaitForSeconds(ShowSeconds / 2f);
        Close();
    }

    public void Close()
    {
        Audio.CloseBFD();
        gameObject.SetActive(false);
        if (lootType == eTheftTypes.Memento)
            Memento.DestroyMemento();
        if (lootType == eTheftTypes.GenericItem && RoomController.CurrentRoom != null && lootRoom == RoomController.CurrentRoomID)
            RoomController.CurrentRoom.UpdateItem(lootId);
        PopUpManager.instance.CountPopUpsOpen();
        if (BFDEnded != null)
            BFDEnded(lootId);
    }
}
