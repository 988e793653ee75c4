/*
 * Builds the rooms and their windows: the scene coin pool, a bubble prefab, one registered prefab
 * per room id, then the item log, the room selector and the room puzzle window with one puzzle
 * prefab per room. Each room prefab is laid out on fixed grids from per-room counts
 * (ItemManager.RoomItemLimit, RoomController.nodes) and gets extras chosen by its id. BuildRooms
 * reads PopUps, Canvas and BookTarget from BuildCore, so it comes after it, and it sets ItemLog,
 * which BuildCats needs. Code buttons go through one helper, so a puzzle only gives a count, a
 * first code and its input method.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class MainScene
{
    /// <summary>The room whose prefab holds the bubbles game (its BubblesGame wakes when that room loads).</summary>
    public static int BubblesRoom = 4;
    /// <summary>The item log window (ItemLogWindow), inactive until opened.</summary>
    public static GameObject ItemLog;

    static void BuildRooms()
    {
        // Scene coins: the pool makes its coins from this prefab at the scene root.
        SceneCoinController coins = Add<SceneCoinController>("SceneCoinController", Root);
        // The pooled coin prefab starts inactive, while the dropping prefab is active and shared
        // by every room's PoopSpawner.
        coins.CoinPrefab = RoomsCoinPrefab("SceneCoin", false);
        SceneCoin poop = RoomsCoinPrefab("Poop", true);

        Bubble bubble = GameObject.CreatePrefab("Bubble").AddComponent<Bubble>();
        // The bubble prefab is switched off at once; every room that gets a BubblesGame shares
        // this one prefab.
        bubble.gameObject.SetActive(false);
        bubble.gameObject.AddComponent<SpriteRenderer>();
        bubble.mAnimator = bubble.gameObject.AddComponent<Animator>();
        bubble.clips = new eSoundClips[] { eSoundClips.ITEM_POOF };
        bubble.gameObject.AddComponent<BoxCollider2D>();
        OnTapTurnOnOff bubbleTap = bubble.gameObject.AddComponent<OnTapTurnOnOff>();
        bubbleTap.waitBetweenTaps = 0f;
        // Taps reach Bubble.Tap through OnTapTurnOnOff, with the wait between taps set to zero.
        bubbleTap.TapEvent.AddListener(bubble.Tap);
        // The pop clip's event.
        bubble.mAnimator.AddClipEvent("Pop", 0.25f, "Pop");

        for (int id = 0; id < RoomController.TotalRooms; id++)
        {
            // One prefab per id from 0 to TotalRooms - 1, registered as Rooms/Room_<id>; all of
            // them share the same dropping and bubble prefabs.
            Resources.Register("Rooms/Room_" + id, RoomsRoomPrefab(id, poop, bubble));
        }

        RoomsItemLog();
        RoomsSelector();
        RoomsPuzzleWindow();
    }

    /// <summary>A coin waits in the pool inactive; a dropping shows as soon as it is made.</summary>
    static SceneCoin RoomsCoinPrefab(string name, bool active)
    {
        GameObject go = GameObject.CreatePrefab(name);
        go.SetActive(active);
        SceneCoin coin = go.AddComponent<SceneCoin>();
        coin.Renderer = go.AddComponent<SpriteRenderer>();
        go.AddComponent<BoxCollider2D>();
        coin.RandomClips = new eSoundClips[] { eSoundClips.Coin_2 };
        return coin;
    }

    static GameObject RoomsRoomPrefab(int id, SceneCoin poop, Bubble bubble)
    {
        GameObject room = GameObject.CreatePrefab("Room_" + id);
        Obj("Background", room).AddComponent<SpriteRenderer>();

        // Item nodes, one per item in item-id order.
        GameObject items = Obj("Items", room);
        // RoomItemLimit[id] nodes in rows of nine one unit apart: item i sits at x -4 + i % 9 and
        // y -2 + (i / 9) * 0.5, so item 10 is at (-3, -1.5).
        for (int i = 0; i < ItemManager.RoomItemLimit[id]; i++)
        {
            ItemNode node = Add<ItemNode>("Item_" + i, items);
            node.transform.localPosition = new Vector3(-4f + (i % 9), -2f + (i / 9) * 0.5f, 0f);
            SetField(node, "lRenderer", node.gameObject.AddComponent<SpriteRenderer>());
        }

        // Cat places: one node list per place, three spots each.
        KleptoPolyNavInfo nav = Add<KleptoPolyNavInfo>("PolyNav", room);
        // RoomController.nodes[id] places, each a list of three nodes; place p, spot n sits at x
        // -3 + 2p + 0.5n, y -1 + 0.3n, so place 1, spot 2 is at (0, -0.4).
        for (int p = 0; p < RoomController.nodes[id]; p++)
        {
            KleptoNodeList list = new KleptoNodeList();
            for (int n = 0; n < 3; n++)
            {
                KleptoNode spot = Add<KleptoNode>("Node_" + p + "_" + n, nav.gameObject);
                spot.transform.localPosition = new Vector3(-3f + p * 2f + n * 0.5f, -1f + n * 0.3f, 0f);
                list.knode.Add(spot);
            }
            nav.masterNode.Add(list);
        }

        // Two safe nodes, three units below the centre at x -2 and x 2.
        Transform[] safe = { Obj("SafeNode_0", room).transform, Obj("SafeNode_1", room).transform };
        safe[0].localPosition = new Vector3(-2f, -3f, 0f);
        safe[1].localPosition = new Vector3(2f, -3f, 0f);

        // The puzzle's scene, played when the room's puzzle is solved.
        RoomPuzzleAction action = RoomsPuzzleAction(id, room);

        // Droppings.
        PoopSpawner spawner = Add<PoopSpawner>("PoopSpawner", room);
        spawner.roomID = id;
        // Each room's spawner knows only the one shared dropping prefab.
        spawner.poopPrefab = new SceneCoin[] { poop };
        // Five dropping spots 1.5 apart on y -3.5: x -3, -1.5, 0, 1.5 and 3.
        for (int i = 0; i < 5; i++)
        {
            Transform spot = Obj("PoopSpot_" + i, spawner.gameObject).transform;
            spot.localPosition = new Vector3(-3f + i * 1.5f, -3.5f, 0f);
            spawner.poopPositions.Add(spot);
        }

        // Special items are collected by id and end up in RoomObject.SpecialItems; a room with
        // none gets an empty array.
        List<SpecialRoomItem> special = new List<SpecialRoomItem>();
        if (id == 0)
        {
            // Room 0 gets a HideLock with its own sprite, which is not added to the special items.
            Add<HideLock>("Lock", room).gameObject.AddComponent<SpriteRenderer>();
        }
        if (id == 1)
        {
            GameObject box = Obj("NewCatBox", room);
            box.AddComponent<SpriteRenderer>();
            box.AddComponent<BoxCollider2D>();
            box.AddComponent<Animator>();
            NewCatBox newCat = box.AddComponent<NewCatBox>();
            // Taps on the new-cat box reach NewCatBox.OnTap, and the box is also listed as a
            // special item.
            box.AddComponent<OnTapTurnOnOff>().TapEvent.AddListener(newCat.OnTap);
            special.Add(newCat);
        }
        if (id == 2)
        {
            GameObject album = Obj("Album", room, false);
            album.AddComponent<SpriteRenderer>();
            special.Add(album.AddComponent<SpecialRoomItem>());
        }
        // BubblesRoom is tested after the fixed ids, so it may equal 0, 1 or 2 and add the bubbles
        // game beside that room's other extras.
        if (id == BubblesRoom)
        {
            Add<BubblesGame>("BubblesGame", room).BubblePrefab = bubble;
        }

        RoomObject roomObject = room.AddComponent<RoomObject>();
        roomObject.data = room.AddComponent<RoomData>();
        roomObject.data.RoomID = id;
        // Every room gets the same bounds of 8 by 5.
        roomObject.data.Bounds = new Vector2(8f, 5f);
        // UniqueId and RoomData.RoomID both equal the room id.
        roomObject.UniqueId = id;
        roomObject.ItemNode = items;
        roomObject.polyNavInfo = nav;
        roomObject.RoomPuzzleObject = action;
        roomObject.SafeNodes = safe;
        roomObject.SpecialItems = special.ToArray();
        roomObject.logo = Obj("Logo", room, false);
        if (id != 0)
        {
            // Every room except 0 gets a CatBoxNode and a tappable PuzzleTap whose tap calls
            // OpenRoomPuzzleUI.
            roomObject.CatBoxNode = Obj("CatBoxNode", room).transform;
            // The shed's puzzle is its safe (item 22); the other rooms open theirs from this object.
            GameObject puzzleTap = Obj("PuzzleTap", room);
            puzzleTap.AddComponent<SpriteRenderer>();
            puzzleTap.AddComponent<BoxCollider2D>();
            puzzleTap.AddComponent<Animator>();
            puzzleTap.AddComponent<OnTapTurnOnOff>().TapEvent.AddListener(roomObject.OpenRoomPuzzleUI);
        }
        if (id == 2)
        {
            // Only room 2 gets a GemDogNode.
            roomObject.GemDogNode = Obj("GemDogNode", room);
        }
        return room;
    }

    static RoomPuzzleAction RoomsPuzzleAction(int id, GameObject room)
    {
        GameObject go = Obj("RoomPuzzleAction_Room" + id, room, false);
        RoomPuzzleAction action;
        // The action object starts inactive; its Controller child is active only for room 1 and
        // holds the sprite and Animator every action receives as controller.
        GameObject controller = Obj("Controller", go, id == 1);
        controller.AddComponent<SpriteRenderer>();
        Animator animator = controller.AddComponent<Animator>();
        // Ids 0 to 4 each get their own action type, and any higher id falls through to
        // RoomPuzzleAction_Room5.
        if (id == 0)
        {
            RoomPuzzleAction_Room0 room0 = go.AddComponent<RoomPuzzleAction_Room0>();
            room0.BlackScreen = Add<SpriteRenderer>("BlackScreen", go, false);
            room0.GreenScreen = Add<SpriteRenderer>("GreenScreen", go, false);
            room0.curves = new AnimationCurve[4];
            room0.colorPairs = new ColorPair[4];
            // Four fade steps: even steps go from clear to black and odd ones from black to clear,
            // so step 0 darkens and step 1 clears again; each curve rises from 0 to 1 over the
            // first half unit of time.
            for (int i = 0; i < 4; i++)
            {
                room0.curves[i] = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.5f, 1f));
                room0.colorPairs[i] = new ColorPair();
                room0.colorPairs[i].MainColor = i % 2 == 0 ? Color.clear : Color.black;
                room0.colorPairs[i].TargetColor = i % 2 == 0 ? Color.black : Color.clear;
            }
            action = room0;
        }
        else if (id == 1) action = go.AddComponent<RoomPuzzleAction_Room1>();
        else if (id == 2) action = go.AddComponent<RoomPuzzleAction_Room2>();
        else if (id == 3) action = go.AddComponent<RoomPuzzleAction_Room3>();
        else if (id == 4)
        {
            RoomPuzzleAction_Room4 room4 = go.AddComponent<RoomPuzzleAction_Room4>();
            room4.WeirdCat = Obj("WeirdCat", go, false);
            room4.WeirdCat.AddComponent<SpriteRenderer>();
            action = room4;
        }
        else
        {
            RoomPuzzleAction_Room5 room5 = go.AddComponent<RoomPuzzleAction_Room5>();
            room5.WeirdCat = Obj("WeirdCat", go, false);
            room5.WeirdCat.AddComponent<SpriteRenderer>();
            action = room5;
        }
        // Whichever type was chosen, controller is set through the base type.
        action.controller = animator;
        return action;
    }

    /// <summary>The room selector: two looping pages showing the rooms, a drop-down of rooms, buy or enter.</summary>
    static void RoomsSelector()
    {
        GameObject window = Obj("RoomSelector", UI, false);
        RoomSelectorUI selector = window.AddComponent<RoomSelectorUI>();
        PopUps.roomUI = selector;
        selector.popMngr = PopUps;
        selector.ComingSoonSprite = Resources.Load<Sprite>("Rooms/ComingSoon");

        // Pages sit in a viewport scaled as the canvas is in world units: a page 800 wide is 4 units.
        GameObject viewport = Obj("Viewport", window);
        viewport.transform.localScale = new Vector3(0.005f, 0.005f, 1f);
        GameObject strip = Obj("Pages", viewport);
        selector.dragger = strip.AddComponent<UIDragger>();
        selector.dragger.content = strip.AddComponent<RectTransform>();
        selector.pages = new LevelPage[2];
        // Two pages 800 apart, 4 world units after the scale, each pointing back at the selector;
        // the next lines link each page to the other.
        for (int i = 0; i < 2; i++)
        {
            LevelPage page = Add<LevelPage>("Page_" + i, strip);
            page.transform.localPosition = new Vector3(i * 800f, 0f, 0f);
            page.selector = selector;
            page.LevelSplashRenderer = Add<Image>("Splash", page.gameObject);
            SetField(page, "SlotsParent", Obj("Slots", page.gameObject));
            selector.pages[i] = page;
        }
        selector.pages[0].LinkedPage = selector.pages[1];
        selector.pages[1].LinkedPage = selector.pages[0];

        // ForceToPage gets -1 for the previous page and 1 for the next.
        ButtonObj("Previous", window, delegate { selector.ForceToPage(-1); });
        ButtonObj("Next", window, delegate { selector.ForceToPage(1); });
        ButtonObj("Select", window, selector.SelectRoom);
        ButtonObj("Close", window, PopUps.Back);

        // These labels are fields set by name; CatPlaces and Items each hold a Count label.
        SetField(selector, "RoomNameLabel", Label("RoomName", window));
        SetField(selector, "RoomPriceLabel", Label("Price", window));
        SetField(selector, "CatNodesLabel", Label("Count", Obj("CatPlaces", window)));
        SetField(selector, "ItemsCountLabel", Label("Count", Obj("Items", window)));
        SetField(selector, "GoLabel", Label("Go", window, "Go!"));
        SetField(selector, "SoonLabel", Label("Soon", window, "Coming soon"));
        selector.lockSprite = Obj("Lock", window, false);
        selector.secretBadgeSprite = Obj("SecretBadge", window, false);
        selector.secretBadgeSprite.AddComponent<Animator>();
        selector.itemsBadge = Obj("ItemsBadge", window, false);
        selector.itemsBadge.AddComponent<Animator>();
        selector.badgeSpriteBG1 = Obj("BadgeBG1", window, false);
        selector.badgeSpriteBG2 = Obj("BadgeBG2", window, false);
        GameObject gems = Obj("SecretGems", window);
        // Each gem array has one element, and the front gem is a child of the back one.
        selector.gemCounBG = new GameObject[] { Obj("GemBG", gems, false) };
        selector.gemCountFG = new GameObject[] { Obj("GemFG", selector.gemCounBG[0], false) };
        selector.gemCountFG[0].AddComponent<Animator>();

        GameObject circles = Obj("PageCircles", window);
        // One circle more than LevelPage.PageLimit; the token is a separate child of the same row.
        selector.PageCircles = new Transform[LevelPage.PageLimit + 1];
        for (int i = 0; i < selector.PageCircles.Length; i++)
        {
            selector.PageCircles[i] = Obj("Circle_" + i, circles).transform;
        }
        selector.PageIndexToken = Obj("PageToken", circles).transform;
        // The selector gets its own drop-down, and the item log makes another through
        // RoomsDropDown.
        selector.DropDown = RoomsDropDown(window);
        AddPopUp(window);
    }

    static HyperDropDown RoomsDropDown(GameObject parent)
    {
        HyperDropDown dropDown = Add<HyperDropDown>("RoomDropDown", parent);
        dropDown.mainLabel = Label("Selected", dropDown.gameObject);
        dropDown.isArrow = true;
        dropDown.EnabledTextColor = Color.white;
        dropDown.DisabledTextColor = Color.gray;
        dropDown.SelectedTextColor = Color.yellow;
        dropDown.EnabledBGColor = Color.gray;
        dropDown.DisabledBGColor = Color.black;
        dropDown.SelectedBGColor = Color.white;
        ButtonObj("Open", dropDown.gameObject, dropDown.OnTap);
        dropDown.DragArea = Obj("List", dropDown.gameObject, false);
        // One entry per room: entry i keeps index i, its drop-down, the button's image as
        // background and a Name label, and a click reaches the entry's OnTap.
        dropDown.buttons = new HyperDropDownButton[RoomController.TotalRooms];
        for (int i = 0; i < dropDown.buttons.Length; i++)
        {
            Button button = ButtonObj("Room_" + i, dropDown.DragArea);
            HyperDropDownButton entry = button.gameObject.AddComponent<HyperDropDownButton>();
            entry.index = i;
            entry.dropDown = dropDown;
            entry.bg = button.image;
            entry.label = Label("Name", button.gameObject);
            button.onClick.AddListener(entry.OnTap);
            dropDown.buttons[i] = entry;
        }
        return dropDown;
    }

    /// <summary>The item log: two looping pages of nine slots, the chosen item's picture and description.</summary>
    static void RoomsItemLog()
    {
        ItemLog = Obj("ItemLog", UI, false);
        ItemLogWindow log = ItemLog.AddComponent<ItemLogWindow>();
        log.SelectedColor = Color.yellow;
        log.UnSelectedColor = Color.white;
        log.DisabledColor = Color.gray;
        GameObject viewport = Obj("Viewport", ItemLog);
        viewport.transform.localScale = new Vector3(0.005f, 0.005f, 1f);
        GameObject strip = Obj("Pages", viewport);
        log.dragger = strip.AddComponent<UIDragger>();
        log.dragger.content = strip.AddComponent<RectTransform>();
        log.pages = new ItemLogPage[2];
        for (int p = 0; p < 2; p++)
        {
            ItemLogPage page = Add<ItemLogPage>("Page_" + p, strip);
            // Log pages are 1000 apart, 5 world units after the 0.005 scale, against 800 in the
            // room selector.
            page.transform.localPosition = new Vector3(p * 1000f, 0f, 0f);
            page.DisabledColor = Color.gray;
            GameObject slots = Obj("Slots", page.gameObject);
            SetField(page, "SlotsParent", slots);
            // ItemLogPage.totalSlots buttons per page, each with an Item image and a click wired
            // to the slot's OnTap.
            for (int i = 0; i < ItemLogPage.totalSlots; i++)
            {
                Button button = ButtonObj("Slot_" + i, slots);
                ItemSlot slot = button.gameObject.AddComponent<ItemSlot>();
                slot.ItemRenderer = Add<Image>("Item", button.gameObject);
                button.onClick.AddListener(slot.OnTap);
            }
            log.pages[p] = page;
        }
        log.pages[0].LinkedPage = log.pages[1];
        log.pages[1].LinkedPage = log.pages[0];

        ButtonObj("Previous", ItemLog, delegate { log.ChangePage(-1); });
        ButtonObj("Next", ItemLog, delegate { log.ChangePage(1); });
        ButtonObj("Close", ItemLog, PopUps.Back);
        log.Selector = Obj("Selector", ItemLog).transform;
        log.SelectedItemImage = Add<Image>("SelectedItem", ItemLog);
        log.DescriptionLabel = Label("Description", ItemLog);
        log.ItemCountLabel = Label("ItemCount", ItemLog);

        // Enough circles for the room with the most items.
        int circleCount = 0;
        for (int r = 0; r < RoomController.TotalRooms; r++)
        {
            // The float cast keeps the division from truncating: a room with 20 items and
            // totalSlots 9 needs ceil(20 / 9.0) = 3 circles, where integer division would give 2.
            circleCount = Mathf.Max(circleCount, Mathf.CeilToInt(ItemManager.RoomItemLimit[r] / (float)ItemLogPage.totalSlots));
        }
        GameObject circles = Obj("PageCircles", ItemLog);
        log.PageCircles = new Transform[circleCount];
        for (int i = 0; i < circleCount; i++)
        {
            log.PageCircles[i] = Obj("Circle_" + i, circles).transform;
        }
        log.PageIndexToken = Obj("PageToken", circles).transform;
        log.DropDown = RoomsDropDown(ItemLog);
        // The log is the album (popUps[0]); the book of the upper bar opens it.
        AddPopUp(ItemLog);
        // BookTarget was made in BuildCore as a bare particle target; here it becomes a button
        // with an Image that opens the item log.
        Button book = BookTarget.gameObject.AddComponent<Button>();
        book.image = BookTarget.gameObject.AddComponent<Image>();
        book.onClick.AddListener(delegate { PopUps.OpenPopUp(ItemLog); });
    }

    /// <summary>The room puzzle window and one puzzle prefab per room.</summary>
    static void RoomsPuzzleWindow()
    {
        GameObject window = Obj("RoomPuzzleWindow", UI, false);
        GameObject panel = Obj("Panel", window);
        panel.AddComponent<RectTransform>();
        // The Shaker is on Panel, which is also the parent of PuzzleParent.
        Shaker shaker = panel.AddComponent<Shaker>();
        RoomPuzzleUI puzzleUI = window.AddComponent<RoomPuzzleUI>();
        puzzleUI.shaker = shaker;
        puzzleUI.PuzzleParent = Obj("PuzzleParent", panel).transform;
        ButtonObj("Close", window, PopUps.Back);
        // Six puzzles in this order: shed, garden, lobby, kitchen, bathroom and RoomPuzzle_05,
        // each built as its own prefab root by the methods below.
        puzzleUI.Puzzles = new RoomPuzzle[]
        {
            RoomsShed(), RoomsGarden(), RoomsLobby(), RoomsKitchen(), RoomsBathroom(), RoomsPuzzle05()
        };
        Canvas.RoomPuzzleWindow = window;
        // The shed's room puzzle is the safe's code (OpenCanvas.OpenSafeBox).
        Canvas.SafeWindow = window;
        AddPopUp(window);
    }

    /// <summary>Pearls (inactive images, unless asked active) that show the code entered.</summary>
    static Image[] RoomsPearls(GameObject puzzle, int count, bool active = false)
    {
        // All pearls sit in one Pearls row, one per entry of the code the puzzle shows.
        GameObject row = Obj("Pearls", puzzle);
        Image[] pearls = new Image[count];
        for (int i = 0; i < count; i++)
        {
            pearls[i] = Add<Image>("Pearl_" + i, row, active);
        }
        return pearls;
    }

    /// <summary>The code buttons, named after their code: each passes its code to the puzzle's input method.</summary>
    static Button[] RoomsCodeButtons(GameObject puzzle, int count, int firstCode, System.Action<int> enter)
    {
        Button[] buttons = new Button[count];
        for (int i = 0; i < count; i++)
        {
            // code is a fresh local each iteration, so button i always passes firstCode + i; with
            // firstCode 1 and count 4 the buttons pass 1 to 4 and are named Code_1 to Code_4.
            int code = firstCode + i;
            buttons[i] = ButtonObj("Code_" + code, puzzle, () => enter(code));
        }
        return buttons;
    }

    static RoomPuzzle_Shed RoomsShed()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_Shed");
        RoomPuzzle_Shed puzzle = go.AddComponent<RoomPuzzle_Shed>();
        // Four buttons with codes 0 to 3 and six pearls for the entered code.
        Button[] buttons = RoomsCodeButtons(go, 4, 0, puzzle.EnterInput);
        Image[] pearls = RoomsPearls(go, 6);
        puzzle.buttons = buttons;
        puzzle.Pearls = pearls;
        puzzle.ResetColor = Color.white;
        puzzle.IdleColor = Color.gray;
        puzzle.CorrectColors = Color.green;
        return puzzle;
    }

    static RoomPuzzle_Garden RoomsGarden()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_Garden");
        RoomPuzzle_Garden puzzle = go.AddComponent<RoomPuzzle_Garden>();
        Button[] buttons = RoomsCodeButtons(go, 5, 0, puzzle.EnterInput);
        Image[] pearls = RoomsPearls(go, 6);
        puzzle.buttons = buttons;
        puzzle.Pearls = pearls;
        // Five colours for the five code buttons, in code order 0 to 4.
        puzzle.Colors = new Color[] { Color.red, Color.green, Color.blue, Color.yellow, Color.cyan };
        puzzle.ResetColor = Color.white;
        puzzle.IdleColor = Color.gray;
        puzzle.CorrectColors = Color.green;
        return puzzle;
    }

    static RoomPuzzle_Lobby RoomsLobby()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_Lobby");
        RoomPuzzle_Lobby puzzle = go.AddComponent<RoomPuzzle_Lobby>();
        Button[] buttons = RoomsCodeButtons(go, 7, 0, puzzle.EnterInput);
        Image[] pearls = RoomsPearls(go, 6);
        GameObject pot = Obj("Pot", go);
        pot.AddComponent<Image>();
        ScaleTweener tween = pot.AddComponent<ScaleTweener>();
        tween.OriginalScale = Vector3.one;
        // GetField reaches the tweener objects inside ScaleTweener so their curves can be
        // replaced: the tweener's curve peaks at 0.2 at time 0.1 and is back to 0 at 0.2, and the
        // close curve falls to -1 by time 0.2.
        SetField(GetField(tween, "tweener"), "mCurve", new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.1f, 0.2f), new Keyframe(0.2f, 0f)));
        SetField(GetField(tween, "closeTween"), "mCurve", new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.2f, -1f)));
        Transform[] ingredients = new Transform[7];
        Sprite[] sprites = new Sprite[7];
        for (int i = 0; i < 7; i++)
        {
            // Ingredient i is the transform of button i and its sprite is Ingredient_i; the count
            // of seven must match the seven buttons, or buttons[i] would be out of range.
            ingredients[i] = buttons[i].transform;
            sprites[i] = Resources.Load<Sprite>("Puzzles/Ingredient_" + i);
        }
        puzzle.buttons = buttons;
        puzzle.Pearls = pearls;
        puzzle.potTween = tween;
        puzzle.Sprites = sprites;
        SetField(puzzle, "Ingredients", ingredients);
        SetField(puzzle, "Pot", pot.transform);
        puzzle.ResetColor = Color.white;
        puzzle.IdleColor = Color.gray;
        puzzle.CorrectColors = Color.green;
        return puzzle;
    }

    /// <summary>A 3 x 3 board of eight chips, one slide from solved: chip 5 sits in the middle, its place empty.</summary>
    static RoomPuzzle_Kitchen RoomsKitchen()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_Kitchen");
        // start[i] is the chip id placed on node i, -1 for the empty node; nodes fill row by row
        // 100 apart, so node 5 is row 1, column 2 at (200, -100).
        int[] start = { 6, 7, 4, 2, 5, -1, 1, 0, 3 };
        PuzzleBoardNode[] nodes = new PuzzleBoardNode[9];
        for (int i = 0; i < 9; i++)
        {
            nodes[i] = Add<PuzzleBoardNode>("Node_" + i, go);
            nodes[i].transform.localPosition = new Vector3((i % 3) * 100f, -(i / 3) * 100f, 0f);
            // The empty node gets no chip object.
            if (start[i] < 0) continue;
            GameObject chipObject = Obj("Chip_" + start[i], nodes[i].gameObject);
            AnimatedButton button = chipObject.AddComponent<AnimatedButton>();
            button.image = chipObject.AddComponent<Image>();
            chipObject.AddComponent<Chip>().id = start[i];
        }
        // Each node lists its up, left, right and down neighbours, skipping the board's edges:
        // node 4 gets 1, 3, 5 and 7, and node 0 only 1 and 3.
        for (int i = 0; i < 9; i++)
        {
            List<PuzzleBoardNode> next = new List<PuzzleBoardNode>();
            if (i >= 3) next.Add(nodes[i - 3]);
            if (i % 3 > 0) next.Add(nodes[i - 1]);
            if (i % 3 < 2) next.Add(nodes[i + 1]);
            if (i < 6) next.Add(nodes[i + 3]);
            nodes[i].Nodes = next.ToArray();
        }
        RoomPuzzle_Kitchen puzzle = go.AddComponent<RoomPuzzle_Kitchen>();
        puzzle.Nodes = nodes;
        return puzzle;
    }

    /// <summary>Eight slots and six droppings (ids 1 to 6) to drag into them; the cross resets.</summary>
    static RoomPuzzle_Bathroom RoomsBathroom()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_Bathroom");
        RoomPuzzle_Bathroom puzzle = go.AddComponent<RoomPuzzle_Bathroom>();
        puzzle.slots = new RomPuzzle_BathroomPoopSlot[8];
        // Eight slots 100 apart in a row, each knowing the puzzle; a drop on a slot calls its
        // TryDropPoop.
        for (int i = 0; i < 8; i++)
        {
            Image image = Add<Image>("Slot_" + i, go);
            image.transform.localPosition = new Vector3(i * 100f, 0f, 0f);
            RomPuzzle_BathroomPoopSlot slot = image.gameObject.AddComponent<RomPuzzle_BathroomPoopSlot>();
            slot.puzzle = puzzle;
            OnEvent(slot.gameObject, EventTriggerType.Drop, delegate { slot.TryDropPoop(); });
            puzzle.slots[i] = slot;
        }
        puzzle.poops = new RomPuzzle_BathroomPoop[6];
        // Six pieces with IDs 1 to 6 in a row below at y -200; the start and end of a drag call
        // the piece's own handlers.
        for (int i = 0; i < 6; i++)
        {
            GameObject piece = Obj("Poop_" + (i + 1), go);
            piece.transform.localPosition = new Vector3(i * 100f, -200f, 0f);
            piece.AddComponent<Image>();
            RomPuzzle_BathroomPoop poop = piece.AddComponent<RomPuzzle_BathroomPoop>();
            poop.ID = i + 1;
            OnEvent(piece, EventTriggerType.BeginDrag, delegate { poop.OnStartDrag(); });
            OnEvent(piece, EventTriggerType.EndDrag, delegate { poop.OnEndDrag(); });
            puzzle.poops[i] = poop;
        }
        // The Cross button runs ResetCodes on the puzzle.
        puzzle.Cross = ButtonObj("Cross", go, puzzle.ResetCodes).gameObject;
        return puzzle;
    }

    /// <summary>Four coloured buttons (codes 1 to 4) and a five-note tune to repeat.</summary>
    static RoomPuzzle_05 RoomsPuzzle05()
    {
        GameObject go = GameObject.CreatePrefab("RoomPuzzle_05");
        RoomPuzzle_05 puzzle = go.AddComponent<RoomPuzzle_05>();
        Color[] colors = { Color.red, Color.green, Color.blue, Color.yellow };
        Button[] buttons = RoomsCodeButtons(go, 4, 1, puzzle.OnTapButton);
        for (int i = 0; i < 4; i++)
        {
            buttons[i].image.color = colors[i];
        }
        // The password's length sets how many feedback images are made, and they start shown; its
        // values lie within the codes 1 to 4 that the buttons pass.
        int[] password = { 2, 4, 1, 3, 2 };
        Image[] feedback = RoomsPearls(go, password.Length, true);
        // These fields are set by name; playButtons holds the same buttons already wired to
        // OnTapButton.
        SetField(puzzle, "password", password);
        SetField(puzzle, "initColor", Color.white);
        SetField(puzzle, "wrongColor", Color.red);
        SetField(puzzle, "feedbackImages", feedback);
        SetField(puzzle, "playButtons", buttons);
        return puzzle;
    }
}
