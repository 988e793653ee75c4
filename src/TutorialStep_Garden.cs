/*
 * Runs the garden tutorial as a chain of chat callbacks and static event subscriptions, where each
 * handler unsubscribes itself and subscribes the next. StartStep looks for a cat that is already
 * unlocked. If there is none, the player is guided to the box, and BFD_NewCat.OnClose routes its
 * result into BoxOpenNameCat; otherwise naming starts after a short delay. From there the flow
 * covers sending the cat to steal, opening the slot, a feeding lesson and a second steal, and ends
 * by unlocking room 2 and starting the next step there. UnlockedID, the cat being taught, is
 * shared by every later step.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Analytics;
using DG.Tweening;
using Google2u;
using rowIds = Google2u.Game.rowIds;

public class TutorialStep_Garden : TutorialStep
{
	/// <summary>
	/// Started by TriggerLobbyTutorial once room 2 has loaded.
	/// </summary>
	public TutorialStep ThirdTutorialSteep;
	public GameObject SwipeTutorial;

	public NewCatBox CatBox;

	public CameraFocus drag;

	/// <summary>
	/// Zero means no unlocked cat was found. It is set by StartStep or BoxOpenNameCat and used
	/// afterwards as the key into SkinPerSceneCat.
	/// </summary>
	int UnlockedID;
	public override void StartStep()
	{
		// The loop starts at index 1, so the first entry of catIDsGameOrder is never picked; the
		// first id with a Cat_ PlayerPrefs key wins.
		for (int i = 1; i < CatManager.catIDsGameOrder.Length; i++)
		{
			if(PlayerPrefs.HasKey("Cat_"+CatManager.catIDsGameOrder[i]))
			{
				UnlockedID = CatManager.catIDsGameOrder[i];
				break;
			}
		}
		if (UnlockedID == 0)
		{
			ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Patio_1,null,WhereIsGuapoStep);
			Analytics.CustomEvent("Garden");
		}
		else
		{
			// The object must be active for StartCoroutine to run; LoadDelayedTutorial deactivates
			// it again.
			gameObject.SetActive(true);
			StartCoroutine(LoadDelayedTutorial(UnlockedID));
		}
	}

	IEnumerator LoadDelayedTutorial(int catid)
	{
		yield return new WaitForSeconds(.15f);
		
		BoxOpenNameCat(catid);
		gameObject.SetActive(false);
	}

	void WhereIsGuapoStep()
	{
		ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Patio_2,null,TriggerBGMovement);
		// The box's collider stays off until the camera has reached it, and is re-enabled in the
		// CallTarget callback.
		RoomController.CurrentRoom.SpecialItems[0].GetComponent<BoxCollider2D>().enabled = false;
		Kitty.SelectionLocked = false;
	}

	void TriggerBGMovement()
	{
		ChatUI.instance.DisableChat(eGameChats.main);	
		drag.CallTarget(RoomController.CurrentRoom.SpecialItems[0].transform,delegate {
			RoomController.CurrentRoom.SpecialItems[0].GetComponent<BoxCollider2D>().enabled = true;
		});
		// Closing the new-cat box then calls BoxOpenNameCat with the cat's id, and BoxOpenNameCat
		// clears this hook itself.
		BFD_NewCat.OnClose = BoxOpenNameCat;
	}

	void BoxOpenNameCat(int CatID)
	{
		UnlockedID = CatID;
		BFD_NewCat.OnClose = null;
		// Scene cat data is filled only when none exists, so that the SkinPerSceneCat lookup below
		// finds the cat.
		if(SceneCatController.instance.SkinPerSceneCat.Count == 0)
		SceneCatController.instance.FillCatData(CatID, 1);
		SceneCatController.instance.SkinPerSceneCat[UnlockedID].Mood.ResetHappyLevel(eCatInteraction.Pet);

		// For languages listed in nonSpaces, the cat name is appended with no leading space; every
		// other language gets a space before it.
		bool Nospace = false;
		for (int i = 0; i < LanguageWizard.nonSpaces.Length; i++)
		{
			if(LanguageWizard.currentLanguage == LanguageWizard.nonSpaces[i])
			{
				Nospace = true;
				break;
			}
		}
		if(Nospace)
		{
			ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Patio_3,LanguageWizard.GetCatName(CatID)+".",null,TriggerTapNewCat);
		}
		else
		{ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Patio_3," "+LanguageWizard.GetCatName(CatID)+".",null,TriggerTapNewCat);}
		drag.CallTarget(SceneCatController.instance.SkinPerSceneCat[UnlockedID].transform,null);
		SceneCatController.instance.SkinPerSceneCat[UnlockedID].IA.StopMovement();
	}

	void TriggerTapNewCat()
	{
		ChatUI.instance.DisableChat(eGameChats.main);	
		// Camera dragging stays locked until the cat is sent to steal, which is what triggers
		// CatSendedToSteal.
		UISlot.SlotSendToSteal += CatSendedToSteal;
		CameraDrag.Locked = true;
		ChatUI.instance.TriggerChat(eGameChats.main,rowIds.Tutorial_Patio_4);
	}
	void MaybeYouAreSpecial()
	{
		ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Patio_4,GenericCloseChat);
	}
	void CatSendedToSteal(UISlot slot)
	{
		CameraDrag.Locked = false;
		UISlot.SlotSendToSteal -= CatSendedToSteal;		
		UISlot.OnSlotReady += YouAreSpecial;
		ChatUI.instance.DisableChat(eGameChats.main);	
		ChatUI.instance.TriggerChat(eGameChats.uppper,rowIds.Tutorial_Patio_5,null,delegate {
			ChatUI.instance.DisableChat(eGameChats.uppper);
			
		});
	}
	void YouAreSpecial(UISlot slot)
	{
		UISlot.OnSlotReady -= YouAreSpecial;
		UISlot.SlotOpened += CloseChat;
		
		ChatUI.instance.DisableChat(eGameChats.uppper);	
	}

	void CloseChat(CatSlot slot)
	{
		ChatUI.instance.DisableChat(eGameChats.main);	
		UISlot.SlotOpened -= CloseChat;
		
		
		// The next finished theft triggers NotQuite.
		BFD_Item.BFDEnded += NotQuite;
	
	}

	void NotQuite(int id)
	{
		BFD_Item.BFDEnded -= NotQuite;

		ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Patio_6,null, SecondCloseChat);
	}
	void SecondCloseChat()
	{
		ChatUI.instance.DisableChat(eGameChats.main);
		// Arms the food lesson, which runs on the next finished theft.
		AddSlotCallToFoodTutorial();
		drag.CallTarget(SceneCatController.instance.ActiveCats[0].transform,null);
	}


	/// <summary>
	/// Subscribed from ForceFeedFocus. Two steal sends are needed: the first only swaps in
	/// BelLStartTutorial, and the second starts the bell lesson.
	/// </summary>
	void AddSlotCallToBellTutorial()
	{
		UISlot.SlotSendToSteal += BellTutorialSubscirbe;
	}


	void BellTutorialSubscirbe(UISlot slot)
	{
		CameraDrag.Locked = false;
		UISlot.SlotSendToSteal -= BellTutorialSubscirbe;
		UISlot.SlotSendToSteal += BelLStartTutorial;
	}

	void BelLStartTutorial(UISlot slot)
	{
		UISlot.SlotSendToSteal -= BelLStartTutorial;	
		CameraDrag.Locked = false;

		ChatUI.instance.TriggerChat(eGameChats.uppper, rowIds.Tutorial_Patio_7, string.Empty, null, null, LanguageWizard.GetCatName(SceneCatController.instance.ActiveCats[0].SkinID) + " ");
		
		
		UISlot.SlotOpened += ThirdCloseChat;
		BFD_Item.BFDEnded += LetsGetInside;
	}

	void GenericCloseChat()
	{
		ChatUI.instance.DisableChat(eGameChats.uppper);	
	}

	void ThirdCloseChat(CatSlot slot)
	{
		UISlot.SlotOpened -= ThirdCloseChat;
		ChatUI.instance.DisableChat(eGameChats.uppper);	
		drag.CallTarget(SceneCatController.instance.SkinPerSceneCat[UnlockedID].transform,null);
	}

	void ReguileteStep(int id)
	{
		gameObject.SetActive(true);
		BFD_Item.BFDEnded -= ReguileteStep;
		StartCoroutine(DelayedFocus());
	}
		

	IEnumerator DelayedFocus()
	{
		yield return new WaitForSeconds(2.2f);
		drag.CallTarget(SceneCatController.instance.SkinPerSceneCat[UnlockedID].transform,null);
		gameObject.SetActive(false);
	}
	void AddSlotCallToFoodTutorial()
	{
		// These two are independent: the chat fires on the next send, and FoodTutorial fires on
		// the next finished theft.
		UISlot.SlotSendToSteal += IwonderText;
		BFD_Item.BFDEnded += FoodTutorial;
	}

	void IwonderText(UISlot slot)
	{
		UISlot.SlotSendToSteal -= IwonderText;
		ChatUI.instance.TriggerChat(eGameChats.uppper, rowIds.Tutorial_Patio_10,null,() => { ChatUI.instance.DisableChat(eGameChats.uppper);});
	}

	void FoodTutorial(int id)
	{
		ChatUI.instance.TriggerChat(eGameChats.uppper, rowIds.Tutorial_Patio_8,null,ForceFeedFocus);
		SceneCatController.instance.SkinPerSceneCat[UnlockedID].CatOptionCanvas.SetGroupActive(eCatMenus.Mood, true);
		BFD_Item.BFDEnded -= FoodTutorial;
	}

	void ForceFeedFocus()
	{
		ChatUI.instance.DisableChat(eGameChats.uppper);
		drag.CallTargetAndZoom(SceneCatController.instance.SkinPerSceneCat[UnlockedID].transform,null, .7f);
		CameraDrag.Locked = true;
		CatInteractionUI.lastKitty = SceneCatController.instance.SkinPerSceneCat[UnlockedID];
		CatInteractionUI.lastKitty.IA.StopMovement();
		// Forces the saved mood to Feed and the hungry pose; the lines below leave only the feed
		// button enabled.
		PlayerPrefs.SetInt("MOOD_"+ CatInteractionUI.lastKitty.SkinID, (int)eCatInteraction.Feed);
		CatInteractionUI.lastKitty.IA.standingAction = KActions.hungry;
		CatInteractionUI.lastKitty.RunStandAnimation();
		CatInteractionUI.lastKitty.IA.PlayAction(KActions.hungry, true);
		CatInteractionUI.lastKitty.Locked = true;
		CatInteractionUI.lastKitty.CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
		CatInteractionUI.lastKitty.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
		CatInteractionUI.lastKitty.CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, false);
		CatInteractionUI.lastKitty.CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, true);
		CatInteractionUI.lastKitty.CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Pet, false);
		CatInteractionUI.lastKitty.CatOptionCanvas.SetNameTagActive(false);

		AddSlotCallToBellTutorial();
	}

	void LetsGetInside(int id)
	{
		BFD_Item.BFDEnded -= LetsGetInside;
		// The cat stays locked through the final chat, and TriggerLobbyTutorial unlocks it after
		// the room load.
		SceneCatController.instance.SkinPerSceneCat[UnlockedID].Locked = true;
		
		ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Patio_9,null,FinishGardenTutorial);
	}
	void FinishGardenTutorial()
	{
		RunLobbyLoad();
	}
	void RunLobbyLoad()
	{
		// Puts cat id 0 and the first unlocked cat from index 1 onward into room 2 before that
		// room is loaded.
		RoomController.UnlockRoom(2);
		KittyShuffle.SetCatAtRoom(0, 2, 0);
		for (int i = 1; i < CatManager.catIDsGameOrder.Length; i++)
		{
			if(CatManager.IsCatUnlocked(CatManager.catIDsGameOrder[i]))
			{
				KittyShuffle.SetCatAtRoom(CatManager.catIDsGameOrder[i], 2, 1);
				break;
			}
		}
		FinishSecondTutorial();
		ChatUI.instance.DisableChat(eGameChats.main);	
		
		// The lobby step starts only when the room load calls back.
		CanvasManager.instance.CallCanvasLoadRoom(2, TriggerLobbyTutorial);
	}

	void TriggerLobbyTutorial()
	{
		ThirdTutorialSteep.StartStep();
		SceneCatController.instance.SkinPerSceneCat[UnlockedID].Locked = false;
	}
	public override void EndStep()
	{
		base.EndStep();
	}
}
