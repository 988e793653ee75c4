/*
 * Drives a selectable cat in the world: taps, option menus, portal travel and its appearance. A
 * pointer click runs OnTap when the cat is unlocked and no interaction is running; OnTap starts a
 * normal interaction, sets the idle pose, opens the menu groups and may show the portal.
 * UnselectCat and OnCatUnselected close those menus again. TrySendToSteal starts
 * PortalAnimationRoutine, which holds Locked and the static SelectionLocked and isInPortal for
 * about 1.3 seconds, flashes the white material and then asks the interaction UI to send the cat
 * travelling. The static flags are shared by every Kitty, so one cat in the portal blocks taps on
 * all of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Google2u;
using Medvedya.SpriteDeformerTools;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using TMPro;

public class Kitty : MonoBehaviour, IPointerClickHandler
{
    private void Start()
    {
        // Subscribes to a static event, so every Kitty hears every rename and filters by ID in
        // NameChanged.
        CatInfoWindow.NameChanged += NameChanged;

    }

    private void NameChanged(CatInfoWindow InfoWindow)
    {
        // Inactive or disabled cats ignore renames, and only the cat whose SkinID matches the
        // window's ID renames its GameObject and updates the menu label.
        if (isActiveAndEnabled)
        {

            if(InfoWindow.ID == SkinID)
            {
                name = LanguageWizard.GetCatName(InfoWindow.ID);
                // Appends a TextMeshPro inline sprite tag after the name.
                CatOptionCanvas.NameLabel.UpdateText(name + "<sprite=51>", 0);
            }


        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Taps are ignored while this cat is locked, while any interaction is in progress, or when
        // this cat is already the last one interacted with, so tapping the selected cat again does
        // not rerun OnTap.
        if (!Locked && !CatInteractionUI.OnInteraction && CatInteractionUI.lastKitty != this)
            OnTap();
        

    }

    public void AddHappiness(float value, eCatInteraction actionType)
    {
        // Happiness is reset per action type through Mood. KittyPet subscribers fire only for a
        // Pet action, and only when at least one is attached.
        Mood.ResetHappyLevel(actionType);

        if (actionType == eCatInteraction.Pet && KittyPet != null)
            KittyPet(this);
    }
    
	/// <summary>
	/// Static: set by PortalAnimationRoutine, and while it is true OnTap returns immediately on
	/// every cat.
	/// </summary>
	public static bool SelectionLocked = false;

	[SerializeField]
	public UnityEvent OnCatTap;
	[SerializeField]
	private UnityEvent OnCatDeselected;
	[SerializeField]
	private UnityEvent OnCatSwap;

	[SerializeField]
	public UnityEvent OnCatPortalEnabled;

	public CatMenuOptionsUI CatOptionCanvas;

	public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();
	public List<SpriteDeformerAnimation> catDeformers = new List<SpriteDeformerAnimation>();


    public delegate void KittyEvent(Kitty caller);
    
    public KittyEvent KittyPet;

    /// <summary>
    /// Set during the portal-close and portal-travel sequences; it blocks taps and OnCatUnselected
    /// until cleared.
    /// </summary>
    public bool Locked;



    [SerializeField]
    [HideInInspector]
    public KleptoIA IA;
    public CatMood Mood;

	public int SkinID;
	/// <summary>
	/// FillData copies this into IA.nodeListItt, so it must be set before FillData runs.
	/// </summary>
	public int WorldID;

	public Animator Portal;

	
	
	[Header("Wearables")]
	public List<SpriteRenderer> bHatFront;
	public List<SpriteRenderer> bHatSide;
	public List<SpriteRenderer> bMask;
	public List<SpriteRenderer> bNeck;
	public List<SpriteRenderer> bShoesFront;
	public List<SpriteRenderer> bShoesSide;
	public SortAxis sortAxis;
	public Material NormalSpriteMaterial;
	public Material NormalDeformerMaterial;
	public Material WhiteMaterial;

	/// <summary>
	/// Time.time of the last accepted TrySendToSteal. Both TrySendToSteal and OnCatUnselected
	/// ignore calls within 2 seconds of it: after a send at t=10, an unselect at t=11.5 returns
	/// early because 12 &gt; 11.5.
	/// </summary>
	private float lastPortalCall;

    /// <summary>
    /// Static, and true only while PortalAnimationRoutine is running.
    /// </summary>
    public static bool isInPortal;
	public void OnTap()
	{
        if (SelectionLocked)
            return;

		// Tutorial
		if(CatSlotsActions.Instance.GetTotalFreeSlots() < 3 && !PlayerPrefs.HasKey("MultiCat_Tutorial"))
		{
			PlayerPrefs.SetInt("MultiCat_Tutorial", 1);

			ChatUI.instance.TriggerChat(eGameChats.main, Google2u.Game.rowIds.Tutorial_Lobby_6, null, delegate
			{
				ChatUI.instance.DisableChat(eGameChats.main);
			});

			CanvasManager.instance.ActivateAlert((int)eAlertType.multiCat);
			
			return;
		}

		CatInteraction.instance.CallCatInteraction(this, eCatInteraction.Normal, null);
		// The idle pose follows the current mood, so a hungry cat stands as hungry.
		IA.standingAction = GetStandAction();

        if (OnCatTap != null)
            OnCatTap.Invoke();

        TryEnablePortal();

		CatOptionCanvas.UpdateInteractionButtons();

		// The forced Feed, Wash and Pet buttons and the name tag appear only after the tutorial is
		// finished.
		if(TutorialStep.TutorialFinished)
        {
			CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Pet, true);
            CatOptionCanvas.SetNameTagActive(true);
        }

         RunStandAnimation();
        PopUpManager.instance.HideAllNotBg();


        // Stores the SkinID of the last selected cat.
        PlayerPrefs.SetInt("LastCatSelected", SkinID);

    }

    public void TryEnablePortal()
    {
        // The portal needs at least one free slot and a mood that is ready to travel.
        if (CatSlotsActions.Instance.GetTotalFreeSlots() <= 0) return;
        if(Mood.OnMoodToTravel)
		{
            // Switching the portal off and back on restarts it even if it was already showing.
            Portal.gameObject.SetActive(false);
            Portal.gameObject.SetActive(true);
			CatOptionCanvas.SetGroupActive(eCatMenus.Portal, true);
		}
    }

	public void SetRenderers() 
	{
		catRenderers.Clear();
		catDeformers.Clear();
		GetComponentsInChildren(true, catRenderers);
		GetComponentsInChildren(true, catDeformers);

		for (int i = 0; i < catRenderers.Count; i++)
		{
			// Only tongue renderers are removed here. Eyebrow renderers stay in the list and are
			// handled by FillData.
			if(catRenderers[i].name.Contains("tounge"))
			{
				catRenderers.RemoveAt(i);
				i--;
			}
		}

		for (int i = 0; i < catDeformers.Count; i++)
		{
			if(catDeformers[i].name.Contains("tounge") || catDeformers[i].name.Contains("eyebrows") || catDeformers[i].name.Contains("mouth"))
			{
				catDeformers.RemoveAt(i);
				i--;
			}
		}

	}

	public void FillData(CatData data)
	{
		// Renames the GameObject itself to the localized cat name.
		name = LanguageWizard.GetCatName(data.UniqueID);
		SkinID = data.UniqueID;
		IA.nodeListItt = WorldID;
        Mood.LinkedKitty = this;
        // Each fill resets happiness to 0 and relinks the mood to this cat.
        Mood.Happiness = 0;
		for (int i = 0; i < catRenderers.Count; i++)
		{
			if(catRenderers[i] != null)
			{
				if (catRenderers[i].name.Contains("mouth"))
				{
					catRenderers[i].color = data.faceColor;
					continue;
				}
				else if (catRenderers[i].name.Contains("eye"))
				{
					catRenderers[i].color = data.eyesColor;
					continue;
				}

				string stringName = catRenderers[i].name.ToLower();

				if (data.textureDict.ContainsKey(stringName))
					catRenderers[i].sprite = data.textureDict[stringName];
			}
		}

		for (int i = 0; i < catDeformers.Count; i++)
		{
			if(catDeformers[i] != null)
			{
				string stringName = catDeformers[i].name.ToLower();
				if (data.textureDict.ContainsKey(stringName))
					catDeformers[i].sprite = data.textureDict[stringName];
			}
		}
        
        // Runs after SkinID is set, because DressUp looks up the clothes by it.
        DressUp();
    }
	
	public void DressUp()
    {
	    SetHat(BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, SkinID));
	    SetMask(BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, SkinID));
	    SetNeck(BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, SkinID));
	    SetShoes(BoutiqueManager.GetCatWear(eBoutiqueTypes.Shoes, SkinID));
    }
    public void SetHat(int hatID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Hat, hatID);
	    if(toWear != null)
	    {
		    SetClothes(bHatFront, toWear.GetFrontSprite(), toWear.baseColor);
		    SetClothes(bHatSide, toWear.GetSideSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bHatFront, null, Color.white);
		    SetClothes(bHatSide, null, Color.white);
	    }
    }
    public void SetMask(int maskID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Mask, maskID);
	    if(toWear != null)
	    {
		    SetClothes(bMask, toWear.GetFrontSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bMask, null, Color.white);
	    }
    }
    public void SetNeck(int neckID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Neck, neckID);
	    if(toWear != null)
	    {
		    SetClothes(bNeck, toWear.GetFrontSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bNeck, null, Color.white);
	    }
    }
    public void SetShoes(int shoesID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Shoes, shoesID);
	    if(toWear != null)
	    {
		    SetClothes(bShoesFront, toWear.GetFrontSprite(), toWear.baseColor);
		    SetClothes(bShoesSide, toWear.GetSideSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bShoesFront, null, Color.white);
		    SetClothes(bShoesSide, null, Color.white);
	    }
    }
    void SetClothes(List<SpriteRenderer> spriteList, Sprite cloth, Color baseColor)
    {
	    for (int i = 0; i < spriteList.Count; i++)
	    {
		    spriteList[i].sprite = cloth;
		    spriteList[i].color = baseColor;
	    }
    }
	
	/// <summary>
	/// Body renderers get the first material. Deformers and every wearable list get
	/// deformerMaterial. Null entries are skipped. The portal routine passes WhiteMaterial for both
	/// and later restores the normal pair.
	/// </summary>
	public void SetMaterial(Material material, Material deformerMaterial)
	{
		for (int i = 0; i < catRenderers.Count; i++)
		{
			if(catRenderers[i] != null)
				catRenderers[i].material = material;
		}
		for (int i = 0; i < catDeformers.Count; i++)
		{
			if(catDeformers[i] != null)
				catDeformers[i].material = deformerMaterial;

		}

		for (int i = 0; i < bHatFront.Count; i++)
		{
			if(bHatFront[i] != null)
				bHatFront[i].material = deformerMaterial;
		}

		for (int i = 0; i < bHatSide.Count; i++)
		{
			if(bHatSide[i] != null)
				bHatSide[i].material = deformerMaterial;
		}
		for (int i = 0; i < bMask.Count; i++)
		{
			if(bMask[i] != null)
				bMask[i].material = deformerMaterial;
		}
		for (int i = 0; i < bNeck.Count; i++)
		{
			if(bNeck[i] != null)
				bNeck[i].material = deformerMaterial;
		}
		for (int i = 0; i < bShoesFront.Count; i++)
		{
			if(bShoesFront[i] != null)
				bShoesFront[i].material = deformerMaterial;
		}
		for (int i = 0; i < bShoesSide.Count; i++)
		{
			if(bShoesSide[i] != null)
				bShoesSide[i].material = deformerMaterial;
		}

	}

    public void Spawn()
    {
        // The object is activated before the AI is initialized and reset, and happiness decay is
        // started.
        gameObject.SetActive(true);
        IA.Initialize();
        IA.ResetActions();
        Mood.DamageHappyOvertime();
    }

    public void NextAction()
    {
        // Every random move also applies the happiness decay again.
        IA.MoveRandom();
        Mood.DamageHappyOvertime();
    }

    public void Disable()
    {
        gameObject.SetActive(false);
    }

    public void UnselectCat()
    {
        // Before the tutorial is finished, unselecting does nothing.
        if (!TutorialStep.TutorialFinished)
            return;
        // Locked is held only while an active portal closes: the coroutine releases it after 0.75
        // s. Otherwise it is released at once, so in the check below only OnInteraction can stop
        // DisableUI.
        Locked = true;
        if (Portal.gameObject.activeInHierarchy)
        {
            StartCoroutine(ClosePortalAndDisableStuff());
            return;
        }

        Locked = false;

        if (CanvasManager.instance != null && !Locked && !CatInteractionUI.OnInteraction)  
					CanvasManager.instance.catInteraction.DisableUI();

        PopUpManager.instance.ShowAll();

    }

    /// <summary>
    /// Triggers the portal's close animation and hides the menu before waiting 0.75 s, then does
    /// the same cleanup as the immediate path in UnselectCat.
    /// </summary>
    IEnumerator ClosePortalAndDisableStuff()
    {
        Portal.SetTrigger("close");
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        CatOptionCanvas.DisableMenuInteraction();
        yield return new WaitForSeconds(0.75f);
        Locked = false;

        if (CanvasManager.instance != null && !Locked && !CatInteractionUI.OnInteraction)
            CanvasManager.instance.catInteraction.DisableUI();

        PopUpManager.instance.ShowAll();
    }

	public void OnCatUnselected()
	{
        if (Locked)
            return;


        // Prevents the portup from appearing and disappearing
        if (isInPortal)
            return;

        if (lastPortalCall + 2 > Time.time)
            return;

        CatOptionCanvas.PortalPrice.SetActive(false);

        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
		CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);

		CatOptionCanvas.DisableMenuInteraction();

        if (OnCatDeselected != null)
            OnCatDeselected.Invoke();
	}

	public void OnCatSwaped()
	{
		CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);

        if (OnCatSwap != null)
            OnCatSwap.Invoke();
	}

	public bool CanCatTravel()
    {
        return CanvasManager.instance.catInteraction.CanCatTravel();
    }

    public void TrySendToSteal()
    {
        // The cooldown uses the same 2-second window as OnCatUnselected. lastPortalCall is updated
        // only when travel is allowed, so a refused attempt starts no cooldown.
        if (lastPortalCall + 2 > Time.time)
            return;
        if (CanCatTravel())
		{
            // The happiness cost of travel is applied before the animation starts.
            Mood.OnTravelDamageHappy();
			lastPortalCall = Time.time;
            TriggerPortalAnimation();
		}
        
    }

    void SendCatToSteal()
    {
		
		CanvasManager.instance.catInteraction.CallCatTravel();
    }

	public void CallMoodAction(int interactionID)
	{
		CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
		CatOptionCanvas.SetGroupActive(eCatMenus.Mood, false);
		CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);

		// The int is cast straight to eCatInteraction without a range check.
		CatInteraction.instance.CallCatInteraction(this, (eCatInteraction) interactionID, null);
		
	}

	void TriggerPortalAnimation()
	{
		StartCoroutine(PortalAnimationRoutine());

    }

	IEnumerator PortalAnimationRoutine()
	{
        // Timeline: at t=0 the cat is locked, the jump action plays and the portal closes; at 0.3
        // s it turns white; at 1.3 s materials are restored, the camera collider returns, travel
        // is requested and the locks are released.
        isInPortal = true;

        if (OnCatPortalEnabled != null)
            OnCatPortalEnabled.Invoke();

        CatOptionCanvas.PortalPrice.gameObject.SetActive(false);
		Locked = true;
        SelectionLocked = true;

		CameraDrag.BoxColliderEnabled(false);
		
		CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
		CatOptionCanvas.SetGroupActive(eCatMenus.Mood, false);

		sortAxis.SetSortingToPortal();

		IA.PlayAction(KActions.jumpToPortal, true);
		sortAxis.SetSortingToPortal();

		Portal.SetTrigger("close");

		yield return new WaitForSeconds(0.3f);
		SetMaterial(WhiteMaterial, WhiteMaterial);
		yield return new WaitForSeconds(1);
		SetMaterial(NormalSpriteMaterial, NormalDeformerMaterial);
		CameraDrag.BoxColliderEnabled(true);
		// Travel is requested after the materials are restored and before the locks are released.
		SendCatToSteal();
		Locked = false;
        SelectionLocked = false;
		DisablePortal();
		PopUpManager.instance.ShowAll();

        // Cleared last so OnCatUnselected stays suppressed for the whole routine.
        isInPortal = false;
    }

	public void DisablePortal()
	{
		CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
	}

	public KActions GetStandAction()
	{
		// Maps mood to pose: Pet gives mad, Feed gives hungry, Wash gives dirty, and any other
		// mood gives stand.
		switch(Mood.currentMood)
		{
			case eCatInteraction.Pet:
				return KActions.mad;
			case eCatInteraction.Feed:
				return KActions.hungry;
			case eCatInteraction.Wash:
				return KActions.dirty;
			default:
				return KActions.stand;		
		}
	}

    public void RunStandAnimation()
    {
        // Movement is stopped before the pose plays, and the pose is also stored as
        // standingAction.
        IA.StopMovement();
        IA.standingAction = GetStandAction();
        IA.PlayAction(GetStandAction(), true);
    }

	public void CallAR()
	{
		
		// The cat is unselected first, then AR is enabled for this cat's SkinID.
		UnselectCat();
		CanvasManager.instance.ARManager.EnableAR(SkinID);
	}
}
