/*
 * Runs a scripted tutorial in the room as a fixed sequence. It focuses the first active cat and
 * chats, zooms to special item 0, takes and opens a book with two taps, shows two pages, then
 * releases the camera and finishes. Each step passes control on through a chat or camera callback,
 * or by adding a listener to UserMouseInput, which Update invokes on every left-button press. Each
 * tap handler removes itself before the next one is added.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Analytics;
using DG.Tweening;
using Google2u;
using rowIds = Google2u.Game.rowIds;

public class TutorialStep_Lobby : TutorialStep
{
	public CameraFocus focus;
	public NonDrawingGraphic graphic;

	public Sprite[] Pages;

	public Image BookPage;

	/// <summary>
	/// Invoked from Update on every left mouse press; the listeners change as the steps advance.
	/// </summary>
	public UnityEvent UserMouseInput;

    public override void StartStep()
	{	
		Debug.Log("Lobby Initialize");
		base.StartStep();
		graphic.raycastTarget = true;
		// Moves the cat to a fixed spot before the camera targets it.
		SceneCatController.instance.ActiveCats[0].transform.position = new Vector3(4.87f, 2.48f, 0);
		focus.CallTarget(SceneCatController.instance.ActiveCats[0].transform, GuapoTargeted);
		
		SceneCatController.instance.ActiveCats[0].IA.PlayAction(KActions.sleep, false);
		SceneCatController.instance.ActiveCats[0].IA.StopMovement();
		RoomController.CurrentRoom.GetSpecialItem(0).EnableItem();
        Analytics.CustomEvent("House");
	}

	void GuapoTargeted()
	{
		// Chooses the chat panel by the cat's height: below y 0 uses the upper panel, and anything
		// else uses the main panel.
		if(SceneCatController.instance.ActiveCats[0].transform.position.y < 0)
		{
			ChatUI.instance.TriggerChat(eGameChats.uppper, rowIds.Tutorial_Lobby_1,null,ZoomGuapoAndAlbum);
		}
		else
		{
			ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Lobby_1,null,ZoomGuapoAndAlbum);
		}
		
	}

	void ZoomGuapoAndAlbum()
	{
		ChatUI.instance.DisableChat(eGameChats.uppper);
		ChatUI.instance.DisableChat(eGameChats.main);
		focus.CallTargetAndZoom(RoomController.CurrentRoom.GetSpecialItem(0).transform, EnableTakeBook, 0);
		// Places the world-space hand 0.2 to the right of the item and 0.5 below it.
		CanvasManager.instance.EnableWorldHand(new Vector3(RoomController.CurrentRoom.GetSpecialItem(0).transform.position.x + 0.2f, RoomController.CurrentRoom.GetSpecialItem(0).transform.position.y - 0.5f, 0), 0);
	}

	void EnableTakeBook()
	{
		UserMouseInput.AddListener(TakeBook);
	}


	void TakeBook()
	{
		UserMouseInput.RemoveListener(TakeBook);
		RoomController.CurrentRoom.GetSpecialItem(0).DisableItem();
		
		ChatUI.instance.DisableChat(eGameChats.main);
		BookPage.gameObject.SetActive(true);
		CanvasManager.instance.DisableWorldHand();
		CanvasManager.instance.EnableHand(new Vector3(4.3f, 1.1f, 0f), 0);
		// The next tap opens the book.
		UserMouseInput.AddListener(OpenBook);
	}
	
    void OpenBook()
	{
		BookPage.transform.localScale = new Vector3(1.38f, 1.38f, 1.38f);
		UserMouseInput.RemoveListener(OpenBook);
		BookPage.sprite = Pages[1];
		CanvasManager.instance.DisableHand();
		
		ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Lobby_2,null,NextPage);
		SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
	}
	
	void NextPage()
	{
		BookPage.sprite = Pages[2];
		ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Lobby_3,null,CloseBookUnlockUI);
		SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
	}

	void CloseBookUnlockUI()
	{
		BookPage.gameObject.SetActive(false);

		// The particle flies toward the book target and enables the upper UI group through its
		// callback.
		ParticleManager.instance.SpawnParticle(transform.position, ParticleManager.instance.ParticleSprites[3], ParticleManager.eParticleTarget.book, CanvasManager.instance.EnableUpperGroup);

		FreePlayer();
	}
	void FreePlayer()
	{
		ChatUI.instance.DisableChat(eGameChats.main);
		focus.CallUnfocus(TriggerRoomText);
		SoundManager.instance.PlaySound(eSoundClips.ITEM_POOF);
	}

	
	void TriggerRoomText()
	{
		ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Lobby_5,null,FinishScriptedTutorial);
		// The tutorial is marked finished while the last chat is still showing.
		TutorialStep.FinishThirdTutorial();
		Debug.Log("OPEN ALBUM FREE TO PLAY");
	}

	void FinishScriptedTutorial()
	{
		gameObject.SetActive(false);
		SceneCatController.instance.ActiveCats[0].IA.PlayAction(KActions.happy, true);
		SceneCatController.instance.ActiveCats[0].Locked = false;
		ChatUI.instance.DisableChat(eGameChats.main);
	}

	void CloseChat()
	{
		graphic.raycastTarget = false;
		ChatUI.instance.DisableChat(eGameChats.main);
	}

	public override void EndStep()
	{
		
		base.EndStep();
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			if (UserMouseInput != null)
			{
				UserMouseInput.Invoke();
			}
		}
	}
}
