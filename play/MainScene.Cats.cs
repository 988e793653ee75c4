/*
 * Builds the cat side of the main scene: the room cats and their prefab, the tap interaction and
 * new-cat box, the reveal windows, the three travel slots with their paths, and the memento window
 * opened from the album. BuildCats drives everything, and each helper makes one reusable piece and
 * returns its component so the caller can wire it. It reads state set by the core and rooms
 * builders (Managers, Canvas, PopUps, ItemLog), so it must run after both. It also replaces
 * PopUps.popUpsBackToAlbum, which BuildCore leaves empty.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;

public static partial class MainScene
{
    /// <summary>The three travel slots on screen (also TimerManager.timerSlots).</summary>
    static UISlot[] TravelSlots;

    static void BuildCats()
    {
        // Every room-side cat object hangs under this one node, while the windows and interaction
        // UI go under UI.
        GameObject cats = Obj("Cats", Root);

        // The cats of the room, made from the Kitty prefab.
        SceneCatController sceneCats = Add<SceneCatController>("SceneCats", cats);
        // The controller is given a prefab built in code by KittyPrefab, and every room cat comes
        // from it.
        sceneCats.KittyPrefab = KittyPrefab();

        Add<CatSlotsActions>("CatSlots", cats);

        CatInteraction interaction = Add<CatInteraction>("CatInteraction", cats);
        // The bowl is a child of the interaction object, created inactive by the false argument,
        // and gets its SpriteRenderer next.
        interaction.Bowl = Add<CatFeedInteraction>("Bowl", interaction.gameObject, false);
        interaction.Bowl.gameObject.AddComponent<SpriteRenderer>();

        CatInteractionUI interactionUI = Add<CatInteractionUI>("CatInteractionUI", UI);
        // A tap area that calls OnDeselectTap; it starts hidden.
        interactionUI.DeselectArea = ButtonObj("DeselectArea", interactionUI.gameObject, interactionUI.OnDeselectTap).gameObject;
        interactionUI.DeselectArea.SetActive(false);
        // Canvas is only assigned in BuildCore, so this line needs BuildCore to have run.
        Canvas.catInteraction = interactionUI;

        // The new-cat box of the rooms (placed by CatBoxManager at the room's CatBoxNode).
        CatBoxManager boxManager = Add<CatBoxManager>("CatBoxManager", cats);
        // The box starts inactive and carries a sprite, a 2D collider for taps and two TextMeshPro
        // labels, the second inside a discount tag that also starts hidden.
        SceneCatBox box = Add<SceneCatBox>("SceneCatBox", cats, false);
        box.gameObject.AddComponent<SpriteRenderer>();
        box.gameObject.AddComponent<BoxCollider2D>();
        box.label = Add<TextMeshPro>("Label", box.gameObject);
        box.discountTag = Obj("DiscountTag", box.gameObject, false);
        box.discountLabel = Add<TextMeshPro>("Label", box.discountTag);
        boxManager.catbox = box;

        // The reveal windows.
        BFDManager bfd = Add<BFDManager>("BFDManager", UI);
        BFD_NewCat newCat = Add<BFD_NewCat>("BFD_NewCat", bfd.gameObject, false);
        newCat.Cat = Add<BFDKitty>("Cat", newCat.gameObject);
        // The window's cat gets the same seven body renderers and six wear lists as the room cat
        // prefab.
        CatBody(newCat.Cat.gameObject);
        newCat.Cat.NameLabel = Label("Name", newCat.Cat.gameObject);
        FillWear(newCat.Cat);
        newCat.Audio = BfdAudio(newCat.gameObject);
        ButtonObj("Open", newCat.gameObject, newCat.OpenBox);
        ButtonObj("Close", newCat.gameObject, newCat.Close);
        bfd.bfdNewCat = newCat;
        // BuyCatByID holds this very window object, so both references lead to one new-cat window.
        Add<BuyCatByID>("BuyCatByID", bfd.gameObject).bfdNewCat = newCat;

        BFD_Item item = Add<BFD_Item>("BFD_Item", bfd.gameObject, false);
        item.Icon = Add<Image>("Icon", item.gameObject);
        item.MementoSprite = Resources.Load<Sprite>("UI/MementoPiece");
        item.GoldSprite = Resources.Load<Sprite>("UI/Gold");
        // The item window has its own memento drawer, built inactive and separate from the memento
        // window's drawer further down.
        item.Memento = MementoDrawer(item.gameObject, false);
        item.Audio = BfdAudio(item.gameObject);
        ButtonObj("Close", item.gameObject, item.Close);
        // The share pop-up (Systems part) holds a share per loot type (BFDTakeScreenshotAndShare.rewardType).
        ButtonObj("Share", item.gameObject, delegate { PopUps.OpenPopUp(SharePopUp); });
        bfd.bfdItem = item;
        // Both reveal windows were made inactive and are registered as pop-ups here.
        AddPopUp(newCat.gameObject);
        AddPopUp(item.gameObject);

        // The travel slots, in the timers' group, and the cats' paths.
        GameObject timers = PopUps.timerParent.gameObject;
        // Slot i and path i are built with the same index, so timerSlots[i] and the CatTraveler
        // whose TravelID is i belong together.
        GameObject paths = Obj("TravelPaths", timers);
        TravelSlots = new UISlot[3];
        for (int i = 0; i < TravelSlots.Length; i++)
        {
            TravelSlots[i] = TravelSlot(i, timers);
            TravelPath(i, paths);
        }
        // The true argument makes GetComponentInChildren search inactive objects as well; the
        // TimerManager it finds is the one BuildCore added under Managers.
        TimerManager timerManager = Managers.GetComponentInChildren<TimerManager>(true);
        // TimerManager gets the same array object, not a copy, so an element replaced in
        // TravelSlots shows in timerSlots too.
        timerManager.timerSlots = TravelSlots;
        timerManager.ScrollingSprites = new Sprite[] { Resources.Load<Sprite>("UI/TravelBg_0"), Resources.Load<Sprite>("UI/TravelBg_1") };

        // The memento window: the cat's picture under one cover per piece; closing it unloads the picture.
        GameObject mementoWindow = Obj("MementoWindow", UI, false);
        MementoPuzzleDrawer drawer = MementoDrawer(mementoWindow, true);
        // One tap both goes back through the pop-up manager and calls DestroyMemento on this
        // window's drawer.
        ButtonObj("Close", mementoWindow, PopUps.Back).onClick.AddListener(drawer.DestroyMemento);
        AddPopUp(mementoWindow);
        // The album (the item log) opens a cat's memento; closing the memento goes back to the album.
        PopUps.popUpsBackToAlbum = new GameObject[] { mementoWindow };
        // ItemLog is only set by RoomsItemLog, so the rooms must be built before this line.
        GameObject albumMementos = Obj("Mementos", ItemLog);
        // One album button and one registered memento prefab per row of the cats table; the row
        // index serves as the cat id.
        for (int id = 0; id < Google2u.Cats.Instance.Rows.Count; id++)
        {
            // The for variable is shared by all iterations, so each delegate needs its own copy;
            // without it every button would see the final value of id, one past the last row.
            int catId = id;
            ButtonObj("Memento_" + id, albumMementos, delegate
            {
                PopUps.OpenPopUp(mementoWindow);
                drawer.UpdatePuzzle(catId);
            });
            // D3 pads to three digits: id 7 gives Memento_007, while the album button above is
            // named Memento_7.
            string name = "Memento_" + id.ToString("D3");
            GameObject memento = GameObject.CreatePrefab(name, typeof(RectTransform));
            memento.AddComponent<Image>().sprite = Resources.Load<Sprite>("Mementos/" + name);
            // The prefab is registered under Prefabs/Mementos/ with the padded name, and its image
            // loads the sprite of the same name, e.g. Mementos/Memento_007.
            Resources.Register("Prefabs/Mementos/" + name, memento);
        }
    }

    /// <summary>A cat's memento picture under one cover per piece.</summary>
    static MementoPuzzleDrawer MementoDrawer(GameObject parent, bool active)
    {
        // active decides whether the drawer starts shown: false inside the item window, true
        // inside the memento window.
        MementoPuzzleDrawer drawer = Add<MementoPuzzleDrawer>("Drawer", parent, active);
        drawer.MementoNode = Obj("MementoNode", drawer.gameObject).AddComponent<RectTransform>();
        drawer.Pieces = new System.Collections.Generic.List<MementoPuzzlePiece>();
        // One cover per possible piece, so Pieces[i] is Cover_i and the list length equals
        // MementoManager.MementoLimit.
        for (int i = 0; i < MementoManager.MementoLimit; i++)
        {
            MementoPuzzlePiece piece = Add<MementoPuzzlePiece>("Cover_" + i, drawer.gameObject);
            piece.gameObject.AddComponent<Image>();
            drawer.Pieces.Add(piece);
        }
        return drawer;
    }

    /// <summary>The cat of the rooms: body, wear, portal and its menu (CatMenuOptionsUI).</summary>
    static GameObject KittyPrefab()
    {
        GameObject prefab = GameObject.CreatePrefab("Kitty");
        CatBody(prefab);
        // The portal and the four menu groups start inactive; only the Menu node itself is active.
        GameObject portal = Obj("Portal", prefab, false);
        GameObject menu = Obj("Menu", prefab);
        GameObject nameTag = Obj("NameTag", menu, false);
        TextMeshProUGUI nameLabel = Label("Name", nameTag);
        GameObject interactable = Obj("Interactable", menu, false);
        GameObject portalGroup = Obj("PortalGroup", menu, false);
        GameObject moodGroup = Obj("Mood", menu, false);

        Kitty kitty = prefab.AddComponent<Kitty>();
        prefab.AddComponent<BoxCollider2D>();
        kitty.IA = prefab.AddComponent<KleptoIA>();
        // The Animator is added to the prefab root and handed to the AI, so the AI drives the
        // root's own animator.
        kitty.IA.animator = prefab.AddComponent<Animator>();
        kitty.Mood = prefab.AddComponent<CatMood>();
        prefab.AddComponent<CatSounds>();
        SortingGroup sorting = prefab.AddComponent<SortingGroup>();
        kitty.sortAxis = prefab.AddComponent<SortAxis>();
        // SortAxis receives the root's SortingGroup through its lRenderer field, set by name.
        SetField(kitty.sortAxis, "lRenderer", sorting);
        FillWear(kitty);
        kitty.NormalSpriteMaterial = Resources.Load<Material>("Materials/Sprite");
        kitty.NormalDeformerMaterial = Resources.Load<Material>("Materials/Deformer");
        kitty.WhiteMaterial = Resources.Load<Material>("Materials/White");

        // Portal is the Animator of its own child, which also carries the renderer, audio source
        // and sound script.
        kitty.Portal = portal.AddComponent<Animator>();
        portal.AddComponent<SpriteRenderer>();
        portal.AddComponent<AudioSource>();
        portal.AddComponent<CatPortalSoundScript>();

        CatMenuOptionsUI options = menu.AddComponent<CatMenuOptionsUI>();
        options.Owner = kitty;
        options.NameTag = nameTag;
        options.NameLabel = nameLabel;
        options.InteractableGroup = interactable;
        options.PortalGroup = portalGroup;
        options.MoodGroup = moodGroup;
        Add<Image>("Need", moodGroup);
        // The care buttons call CallMoodAction(1, 2, 3); the portal button sends the cat.
        options.FeedButton = ButtonObj("Feed", interactable).gameObject;
        options.FeedButton.GetComponent<Button>().onClick.AddListener(delegate { kitty.CallMoodAction(1); });
        options.WashButton = ButtonObj("Wash", interactable).gameObject;
        options.WashButton.GetComponent<Button>().onClick.AddListener(delegate { kitty.CallMoodAction(2); });
        options.PetButton = ButtonObj("Pet", interactable).gameObject;
        options.PetButton.GetComponent<Button>().onClick.AddListener(delegate { kitty.CallMoodAction(3); });
        options.PortalPrice = ButtonObj("PortalButton", portalGroup).gameObject;
        options.PortalPrice.GetComponent<Button>().onClick.AddListener(kitty.TrySendToSteal);
        // The cat's AR view (Kitty.CallAR); ARButton shows it only on an iPhone after the third tutorial.
        ButtonObj("AR", interactable, kitty.CallAR).gameObject.AddComponent<ARButton>();
        // The cat and its menu point at each other: options.Owner is the cat, and CatOptionCanvas
        // leads back to the menu.
        kitty.CatOptionCanvas = options;
        return prefab;
    }

    /// <summary>The body parts a cat is drawn with (their sprites come from the cat's skin).</summary>
    static SpriteRenderer[] CatBody(GameObject cat)
    {
        // The returned array keeps this order, body at index 0 through mouth at 6; TravelSlot adds
        // it to catRenderers in that order, and the other callers ignore it.
        string[] parts = { "body", "legs", "tail", "head", "ears", "eyes", "mouth" };
        SpriteRenderer[] body = new SpriteRenderer[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            body[i] = Add<SpriteRenderer>(parts[i], cat);
        }
        return body;
    }

    /// <summary>One renderer per wear slot (Kitty and BFDKitty have the same six lists).</summary>
    static void FillWear(Component cat)
    {
        // Each string names a wear list field on the cat component; Substring(1) drops the leading
        // b for the child's name, so bHatFront makes a child called HatFront.
        string[] lists = { "bHatFront", "bHatSide", "bMask", "bNeck", "bShoesFront", "bShoesSide" };
        for (int i = 0; i < lists.Length; i++)
        {
            System.Collections.Generic.List<SpriteRenderer> wear = new System.Collections.Generic.List<SpriteRenderer>();
            wear.Add(Add<SpriteRenderer>(lists[i].Substring(1), cat.gameObject));
            // Taking a Component lets this fill Kitty and BFDKitty alike, since the list field is
            // set by name; every list starts with exactly one renderer.
            SetField(cat, lists[i], wear);
        }
    }

    /// <summary>
    /// Gives a reveal window an Audio child whose Intro and Loop sources sit on separate child
    /// objects.
    /// </summary>
    static BFD_Audio BfdAudio(GameObject window)
    {
        BFD_Audio audio = Add<BFD_Audio>("Audio", window);
        audio.intro = Add<AudioSource>("Intro", audio.gameObject);
        audio.loop = Add<AudioSource>("Loop", audio.gameObject);
        return audio;
    }

    /// <summary>A travel slot: timer, cat preview and portrait, scrolling background, bell, ad bell and the loot box;
    /// tapping it opens a ready slot.</summary>
    static UISlot TravelSlot(int id, GameObject parent)
    {
        // The whole slot is one button; its click is wired last, to TryOpenSocket.
        Button button = ButtonObj("Slot_" + id, parent);
        GameObject go = button.gameObject;
        Image preview = Add<Image>("CatPreview", go);
        // ImageSwaper drives the same Image that becomes PortraitImage below.
        ImageSwaper swaper = preview.gameObject.AddComponent<ImageSwaper>();
        swaper.mRenderer = preview;
        RawImage background = Add<RawImage>("Background", go);
        RawImageScroller scroller = background.gameObject.AddComponent<RawImageScroller>();
        scroller.source = background;
        // The slot's cat starts inactive and is drawn with the same body renderers and wear lists
        // as the other cats.
        BFDKitty cat = Add<BFDKitty>("Cat", go, false);
        cat.catRenderers.AddRange(CatBody(cat.gameObject));
        FillWear(cat);
        BellUI bell = ButtonObj("Bell", go).gameObject.AddComponent<BellUI>();
        bell.label = Label("Price", bell.gameObject);

        UISlot slot = go.AddComponent<UISlot>();
        // These fields are set by name; ID is the slot index, matching the path index used in
        // BuildCats.
        SetField(slot, "ID", id);
        SetField(slot, "TimerLabel", Label("Timer", go));
        SetField(slot, "CatPreview", swaper);
        SetField(slot, "BgScroll", scroller);
        SetField(slot, "Alert", Obj("Alert", go, false));
        SetField(slot, "UIAnimation", go.AddComponent<Animator>());
        SetField(slot, "PortraitImage", preview);
        SetField(slot, "BellObject", bell);
        slot.catAnimation = cat;
        // The ad bell is a separate button calling BellCalledByAd and starts hidden; the plain
        // bell calls BellCall.
        slot.ADBellUI = ButtonObj("AdBell", go, slot.BellCalledByAd).gameObject;
        slot.ADBellUI.SetActive(false);
        // One box renderer plus three box sprites kept ready on the slot: item, memento and gold.
        slot.boxSprite = Add<SpriteRenderer>("Box", go);
        slot.itemBox = Resources.Load<Sprite>("UI/ItemBox");
        slot.mementoBox = Resources.Load<Sprite>("UI/MementoBox");
        slot.goldBox = Resources.Load<Sprite>("UI/GoldBox");
        slot.bellSound = bell.gameObject.AddComponent<SoundClip>();
        slot.bellSound.clip = eSoundClips.Bell;
        bell.GetComponent<Button>().onClick.AddListener(slot.BellCall);
        button.onClick.AddListener(slot.TryOpenSocket);
        return slot;
    }

    /// <summary>The marker of a travelling cat on its path (a RectTransform).</summary>
    static void TravelPath(int id, GameObject parent)
    {
        // Each path is a RectTransform node holding one CatTraveler, and TravelID ties it to the
        // slot with the same index.
        GameObject path = Obj("Path_" + id, parent);
        path.AddComponent<RectTransform>();
        CatTraveler traveler = Add<CatTraveler>("Traveler", path);
        traveler.TravelID = id;
        // The icon starts hidden; timeLabel is a field set by name.
        traveler.Icon = Add<Image>("Icon", traveler.gameObject, false).gameObject;
        SetField(traveler, "timeLabel", Label("Time", traveler.gameObject));
    }

}
