/*
 * Shows the safe box tutorial once. When the object is enabled, item 22 is unlocked and the
 * tutorial key is absent, it stores the key and shows a world hand. It also sends the focus to
 * this object, which then opens the tutorial chat. The hand hides on room unload or when
 * DisableHand is called.
 */
using UnityEngine;

public class SafeBoxTutorial : MonoBehaviour {

    void OnEnable () {

        if (ItemManager.IsItemUnlocked (22, 0) && !PlayerPrefs.HasKey ("SafeBoxTutorialScene")) {
			// The key is saved before anything else, so later enables skip the tutorial whatever
			// happens next.
			PlayerPrefs.SetInt ("SafeBoxTutorialScene", 1);
			CanvasManager.instance.focus.CallTarget (transform, OpenTutorialDialogue);
			CanvasManager.instance.EnableWorldHand (transform.position, 0);
			RoomController.OnRoomUnloaded += DisableHandChangeRoom;
		}
	}
	
	void OpenTutorialDialogue()
	{
		// The final callback closes the main chat when the conversation ends.
		ChatUI.instance.TriggerChat (eGameChats.main, Google2u.Game.rowIds.Tutorial_Safe, null, () => {
			ChatUI.instance.DisableChat(eGameChats.main);
		});
	}

    public void DisableHand()
    {
		CanvasManager.instance.DisableWorldHand();
		RoomController.OnRoomUnloaded -= DisableHandChangeRoom;
    }

	/// <summary>
	/// Matches OnRoomUnloaded's signature. The room id is ignored, and the handler removes itself
	/// so it runs only once.
	/// </summary>
	public void DisableHandChangeRoom(int id)
	{
		CanvasManager.instance.DisableWorldHand();
		RoomController.OnRoomUnloaded -= DisableHandChangeRoom;
	}
}
