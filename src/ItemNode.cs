/*
 * Shows or hides one item sprite of the loaded room, according to whether ItemManager reports the
 * item unlocked. RoomObject sets LocalID and calls InitItem when the room loads. UpdateItemNode
 * handles a later unlock by asking the focus to move to the node and revealing it only in the
 * TriggerEnable callback. That callback raises OnItemSpawned, plays effects and may open the
 * full-room popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class ItemNode : MonoBehaviour
{
    [SerializeField] SpriteRenderer lRenderer;
    [SerializeField]
    public int LocalID;
    public delegate void SceneItemEvent(ItemNode node);

    public static SceneItemEvent OnItemSpawned;

	/// <summary>
	/// Keeps the sprite renderer off while the node itself is active.
	/// </summary>
	public bool MainDisabled;

    public void InitItem()
    {
        if(ItemManager.IsItemUnlocked(LocalID, RoomController.CurrentRoom.data.RoomID))
        {
			if (!MainDisabled)
			{
				lRenderer.enabled = true;
				if (lRenderer != null)
				{
					lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomController.CurrentRoom.data.RoomID);
				}
			}
            gameObject.SetActive(true);
        }
        else
        {
			lRenderer.sprite = null;
			lRenderer.enabled = false;
			gameObject.SetActive(false);
        }
    }

    public void UpdateItemNode()
    {
        if(ItemManager.IsItemUnlocked(LocalID, RoomController.CurrentRoomID))
        {
            // Only a node that is still inactive gets the reveal, so a repeated call for an item
            // already shown does nothing.
            if (!this.gameObject.activeInHierarchy)
            {
				if (!MainDisabled)
				{
					lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomController.CurrentRoom.data.RoomID);
				}
                // The node stays hidden until the focus calls TriggerEnable back.
                CanvasManager.instance.focus.CallTarget(transform, TriggerEnable);
            }
        }
        else
        {
            lRenderer.sprite = null;
            lRenderer.enabled = false;
            gameObject.SetActive(false);
        }
    }

    void TriggerEnable()
    {
		if (!MainDisabled)
		{
			lRenderer.enabled = true;
		}
		if (OnItemSpawned != null)
        {
            OnItemSpawned(this);
        }
        gameObject.SetActive(true);
        // Range(0, 10) gives 0..9, so values 6..9 pick ITEM_APPEAR four times in ten. Range(6, 7)
        // gives 6 every time.
        SoundManager.instance.PlaySound(Random.Range(0, 10) > 5 ? eSoundClips.ITEM_APPEAR : eSoundClips.ITEM_APPEAR2);
        SoundManager.instance.PlaySound(eSoundClips.ITEM_POOF);
        GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Poof, lRenderer.transform.position, Random.Range(6, 7));
        // This runs after SetActive(true) because StartCoroutine needs an active GameObject.
        if (ItemManager.GetTotalUnlockedItemsOnRoom(RoomController.CurrentRoomID) == ItemManager.RoomItemLimit[RoomController.CurrentRoomID])
        {
            StartCoroutine(ShowFullItemsPopUp(RoomController.CurrentRoomID));
        }
		if (RoomController.CurrentRoomID == 2 && LocalID == 49)
		{
			GemDogManager.instance.OnGemDogPlaced(49);
		}
    }

    IEnumerator ShowFullItemsPopUp(int roomID)
    {
        yield return new WaitForSeconds(.5f);
        // Checked again after the half-second wait in case the count changed. A frame passes after
        // CloseAll before the room UI opens.
        if (ItemManager.GetTotalUnlockedItemsOnRoom(roomID) == ItemManager.RoomItemLimit[roomID])
        {
            PopUpManager.instance.CloseAll(-1);
            yield return null;
            PopUpManager.instance.roomUI.gameObject.SetActive(true);
            PopUpManager.instance.roomUI.TotalItemsBFD(roomID);
            Analytics.CustomEvent("AllItems_Room_" + roomID);
        }
    }

    public void ShowItem(int RoomID)
    {
        lRenderer.enabled = true;
        lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomID);
    }
    public void HideItem()
    {
        // Clears only the sprite and leaves the renderer enabled.
        lRenderer.sprite = null;
    }
}
