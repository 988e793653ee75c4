/*
 * Drives the game scene through a simulated frame loop to check cat behaviour from start to
 * finish: tapping and caring for a room cat, buying one from the box, sending it through its
 * portal, collecting its trip, mementos and the trip rules. Each case seeds PlayerPrefs inside the
 * delegate given to TestScene.Start, so the save is in place before the scene reads it. It then
 * advances time with FrameLoop.Run or Step and presses buttons by name. Returning and Trip write
 * the save keys that a cat or a running trip is read from, and Tap and RoomCat reach a cat in the
 * room. Most flows end by requiring FrameLoop.Errors to be empty, so an error logged anywhere
 * fails them.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>Cats in the room, the new-cat box, travel and mementos, and the travel rules.</summary>
public class CatsTests
{
    /// <summary>A returning player whose first cat lives in the room loaded at start.</summary>
    static void Returning(int room)
    {
        // Tutorials are marked done first, so the start takes the returning path. The room key
        // uses the same number as LastRoom, but the item key always names room 1, whatever room is
        // passed.
        TestScene.FinishTutorials();
        PlayerPrefs.SetInt("LastRoom", room);
        PlayerPrefs.SetInt("Room_" + room, 1);
        PlayerPrefs.SetInt("CatRoom_0", room);
        PlayerPrefs.SetInt("CatPlace_0", 0);
        PlayerPrefs.SetInt("Room_1Item_0", 1);
    }

    /// <summary>A trip saved on a slot: its cat is back in the given seconds (negative: already back).</summary>
    static void Trip(int slot, int cat, double seconds, string loot, int room)
    {
        PlayerPrefs.SetInt("CatSlot" + slot + "_Cat", cat);
        // The return moment is stored as DateTime ticks in a string, because PlayerPrefs has no
        // 64-bit integer. For example, seconds 600 gives now plus ten minutes, and seconds -1
        // gives a moment already past.
        PlayerPrefs.SetString("CatSlot" + slot + "_Date", DateTime.Now.AddSeconds(seconds).Ticks.ToString());
        // Loot is written as "type:id", as the cases build it from (int)eTheftTypes and an id, for
        // example Memento with id 5.
        PlayerPrefs.SetString("CatSlot" + slot + "_Loot", loot);
        PlayerPrefs.SetInt("CatSlot" + slot + "_Room", room);
    }

    static void Tap(Kitty kitty)
    {
        // Calls the click handler directly with an event bound to no EventSystem, so no raycast
        // decides whether the tap lands.
        kitty.OnPointerClick(new PointerEventData(null));
    }

    static Kitty RoomCat(int id)
    {
        // Looks the cat up by skin id, and it only works for a cat that has an object in the room.
        return SceneCatController.instance.SkinPerSceneCat[id];
    }

    [Fact]
    public void CatIsTappedFedPettedAndANewCatIsBoughtFromTheBox()
    {
        // Saving MOOD_0 as Feed makes cat 0 start hungry, so its menu shows the mood group instead
        // of the portal group.
        TestScene.Start(delegate { Returning(1); PlayerPrefs.SetInt("MOOD_0", (int)eCatInteraction.Feed); });
        FrameLoop.Run(2f);
        Kitty kitty = RoomCat(0);
        CatMenuOptionsUI menu = kitty.CatOptionCanvas;

        Tap(kitty);
        Assert.Same(kitty, CatInteractionUI.lastKitty);
        Assert.True(menu.NameTag.activeSelf);
        Assert.True(menu.MoodGroup.activeSelf);
        Assert.False(menu.PortalGroup.activeSelf);
        Assert.Equal(KActions.hungry, kitty.IA.standingAction);

        // Feeding shows the bowl. After 2.5 simulated seconds the bowl is gone and the saved mood
        // is Normal, which swaps the mood group for the portal group.
        TestScene.Press(menu.gameObject, "Feed");
        Assert.True(CatInteraction.instance.Bowl.gameObject.activeSelf);
        FrameLoop.Run(2.5f);
        Assert.False(CatInteraction.instance.Bowl.gameObject.activeSelf);
        Assert.Equal((int)eCatInteraction.Normal, PlayerPrefs.GetInt("MOOD_0"));
        Assert.False(menu.MoodGroup.activeSelf);
        Assert.True(menu.PortalGroup.activeSelf);

        // Let go, then pick it again to pet it.
        TestScene.Press(MainScene.Canvas.catInteraction.gameObject, "DeselectArea");
        FrameLoop.Run(1f);
        Assert.Null(CatInteractionUI.lastKitty);
        Kitty petted = null;
        // KittyPet is replaced by a capturing delegate, so the check sees which cat the pet action
        // was passed.
        kitty.KittyPet = delegate(Kitty k) { petted = k; };
        Tap(kitty);
        TestScene.Press(menu.gameObject, "Pet");
        FrameLoop.Run(2.5f);
        Assert.Same(kitty, petted);

        // The box of the room sells a random new cat for gems.
        Inventory.AddGem(CatPurchaser.Price);
        SceneCatBox box = UnityEngine.Object.FindObjectOfType<SceneCatBox>();
        box.OnPointerClick(new PointerEventData(null));
        BFD_NewCat window = BFDManager.instance.bfdNewCat;
        Assert.True(window.gameObject.activeSelf);
        TestScene.Press(window.gameObject, "Open");
        // The gems granted were exactly CatPurchaser.Price, so a balance of 0 shows the full price
        // was charged once. The new cat is the second unlocked entry and must be active in the
        // room.
        Assert.Equal(0, Inventory.GetGemCount());
        Assert.Equal(2, CatManager.UnlockedCats.Count);
        int newCat = CatManager.UnlockedCats[1];
        Assert.Equal(newCat, window.Cat.SkinID);
        Assert.True(RoomCat(newCat).gameObject.activeSelf);
        // The box label then reads the gems held over the price, here 0 over CatPurchaser.Price.
        Assert.Equal("0/" + CatPurchaser.Price + "<sprite=26>", box.label.text);
        TestScene.Press(window.gameObject, "Close");
        // One frame is stepped so the close takes effect before the window's state is read.
        FrameLoop.Step();
        Assert.False(window.gameObject.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void CatTravelsFillsASlotThatCountsDownAndTheBellCallsItBack()
    {
        // TravelCount starts at 8 so the count after one trip can be told apart from a fresh save:
        // 1 + 8 below.
        TestScene.Start(delegate { Returning(1); PlayerPrefs.SetInt("TravelTimes", 8); });
        FrameLoop.Run(2f);
        Kitty kitty = RoomCat(0);
        Tap(kitty);
        TestScene.Press(kitty.CatOptionCanvas.gameObject, "PortalButton");
        // The 1.5 seconds let the portal send finish.
        FrameLoop.Run(1.5f);

        CatSlot slot = CatSlotsActions.Instance.GetSlot(0);
        Assert.True(slot.OnTheft());
        Assert.Equal(0, slot.GetCatSkinID());
        // A trip lasts about 1800 seconds, and the range down to 1790 allows for the frames
        // already run. For the same reason, the timer pattern below accepts 29:50 to 30:00.
        Assert.InRange(slot.GetTimeLeftInt(), 1790, 1800);
        KeyValuePair<eTheftTypes, int> loot = Assert.Single(slot.GetStealList());
        int room = slot.GetRoomOrigin();
        Assert.Empty(SceneCatController.instance.ActiveCats);
        UISlot ui = TimerManager.instance.timerSlots[0];
        Assert.True(ui.gameObject.activeSelf);
        Assert.Same(CatManager.GetCat(0).textureDict["body"], ui.catAnimation.transform.Find("body").GetComponent<SpriteRenderer>().sprite);
        Assert.False(TimerManager.instance.timerSlots[1].gameObject.activeSelf);
        TextMeshProUGUI timer = ui.transform.Find("Timer").GetComponent<TextMeshProUGUI>();
        Assert.Matches("^(29:5\\d|30:00)$", timer.text);
        // Moving the saved return date to now plus 10.5 s shows that the label is recomputed from
        // the stored date, so it must then read 0:09 or 0:10.
        PlayerPrefs.SetString("CatSlot0_Date", DateTime.Now.AddSeconds(10.5).Ticks.ToString());
        FrameLoop.Run(0.3f);
        Assert.Matches("^0:(09|10)$", timer.text);

        // The bell brings the cat back at once for coins.
        Transform bell = ui.transform.Find("Bell");
        Assert.True(bell.gameObject.activeSelf);
        // The bell's label starts with the BELL_MAXPRICE value from the economy table.
        Assert.StartsWith(EconomyValues.GetPrice(Google2u.Economy.rowIds.BELL_MAXPRICE).ToString(), bell.GetComponentInChildren<TextMeshProUGUI>().text);
        // found is taken before collecting: an item that is already unlocked in its room also pays
        // CatSlot.GoldCoins on collection.
        bool found = loot.Key == eTheftTypes.GenericItem && ItemManager.IsItemUnlocked(loot.Value, room);
        Inventory.AddCoins(60);
        TestScene.Press(ui.gameObject, "Bell");
        TestScene.Press(MainScene.Canvas.confirmation.gameObject, "Yes");
        Assert.False(slot.OnTheft());
        Assert.Equal(1 + 8, CatTravelController.TravelCount);
        if (loot.Key == eTheftTypes.Memento)
            Assert.True(MementoManager.IsMementoUnlocked(0, loot.Value));
        else
            Assert.True(ItemManager.IsItemUnlocked(loot.Value, room));
        // 60 coins were added and 10 remain, so the bell cost 50 here, plus the gold when found.
        Assert.Equal(10 + (found ? CatSlot.GoldCoins : 0), Inventory.GetCoinCount());
        Assert.True(BFDManager.instance.bfdItem.gameObject.activeSelf);
        Assert.Same(kitty, RoomCat(0));
        // The reveal window closes by itself within 3.5 seconds, and the emptied slot's UI is
        // hidden.
        FrameLoop.Run(3.5f);
        Assert.False(BFDManager.instance.bfdItem.gameObject.activeSelf);
        Assert.False(ui.gameObject.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void MementoPiecesUnlockPerCatAndTheDrawerCoversTheMissingOnes()
    {
        // Cat 0 already owns memento piece 2, and a trip that is already back (seconds -1) carries
        // piece 5, so one press on the slot collects it.
        TestScene.Start(delegate
        {
            Returning(0);
            PlayerPrefs.SetInt("Cat_0Mementos_2", 1);
            Trip(0, 0, -1, (int)eTheftTypes.Memento + ":5", 0);
        });
        TestScene.Press(TimerManager.instance.timerSlots[0].gameObject, "Slot_0");
        Assert.True(MementoManager.IsMementoUnlocked(0, 5));
        // Pieces are counted per cat: cat 0 now has 2 and 5, and cat 1 has none.
        Assert.Equal(2, MementoManager.GetUnlockedMementoCount(0));
        Assert.Equal(0, MementoManager.GetUnlockedMementoCount(1));
        // The reveal shows the cat's memento: the new piece's cover fades away, the picture goes when it closes.
        MementoPuzzleDrawer shown = BFDManager.instance.bfdItem.Memento;
        Assert.Equal("Memento_000(Clone)", shown.SpawnedMemento.name);
        // An active piece is a cover. Pieces 5 and 0 are still covered, and piece 2, owned
        // earlier, is not. After 0.6 s the cover of piece 5 is gone.
        Assert.True(shown.Pieces[5].gameObject.activeSelf && shown.Pieces[0].gameObject.activeSelf);
        Assert.False(shown.Pieces[2].gameObject.activeSelf);
        FrameLoop.Run(0.6f);
        Assert.False(shown.Pieces[5].gameObject.activeSelf);
        FrameLoop.Run(3f);
        // Comparing with == instead of Assert.Null uses Unity's overloaded equality, which is also
        // true for a destroyed object.
        Assert.True(shown.SpawnedMemento == null);

        // The album (the item log) opens a cat's memento.
        MementoPuzzleDrawer drawer = MainScene.UI.transform.Find("MementoWindow/Drawer").GetComponent<MementoPuzzleDrawer>();
        PopUpManager.instance.OpenPopUp(MainScene.ItemLog);
        TestScene.Press(MainScene.ItemLog, "Memento_0");
        Assert.Equal("Memento_000(Clone)", drawer.SpawnedMemento.name);
        Assert.Same(drawer.MementoNode, drawer.SpawnedMemento.transform.parent);
        for (int i = 0; i < drawer.Pieces.Count; i++)
            Assert.Equal(i != 2 && i != 5, drawer.Pieces[i].gameObject.activeSelf);
        Assert.Equal(CatManager.GetCat(0).mementoColor, drawer.Pieces[0].GetComponent<Image>().color);

        TestScene.Press(MainScene.ItemLog, "Memento_1");
        Assert.Equal("Memento_001(Clone)", drawer.SpawnedMemento.name);
        // Cat 1 owns no piece, so every cover shows.
        Assert.All(drawer.Pieces, p => Assert.True(p.gameObject.activeSelf));
        // Closing the memento unloads its picture and goes back to the album.
        PopUpManager.instance.CloseAll();
        FrameLoop.Run(0.3f);
        // The memento window is opened as a pop-up again after CloseAll, so that its own Close
        // button can be checked to return to the album.
        PopUpManager.instance.OpenPopUp(drawer.transform.parent.gameObject);
        TestScene.Press(drawer.transform.parent.gameObject, "Close");
        FrameLoop.Run(0.3f);
        Assert.False(drawer.transform.parent.gameObject.activeSelf);
        Assert.True(MainScene.ItemLog.activeSelf);
        Assert.True(drawer.SpawnedMemento == null);
        Assert.Empty(FrameLoop.Errors);
    }

    // Happiness falls by an eighth an hour since the last care and 0.34 a trip; at zero the cat asks for care and
    // is offered no portal.
    [Theory]
    [InlineData(6, 1, 0f)]
    public void MoodFallsWithHoursAndTrips(int hours, int trips, float happiness)
    {
        // Six hours take 0.75 and one trip takes 0.34, more than 1 in total, and the case expects
        // exactly 0 to two decimals.
        TestScene.Start(delegate
        {
            Returning(1);
            PlayerPrefs.SetString("MOODTIME_0", DateTime.Now.AddHours(-hours).Ticks.ToString());
            PlayerPrefs.SetInt("MOODTRIPS_0", trips);
        });
        Kitty kitty = RoomCat(0);
        Assert.Equal(happiness, kitty.Mood.Happiness, 2);
        Tap(kitty);
        // Both the portal group and a Normal mood require happiness above zero.
        Assert.Equal(happiness > 0, kitty.CatOptionCanvas.PortalGroup.activeSelf);
        Assert.Equal(happiness > 0, kitty.Mood.currentMood == eCatInteraction.Normal);
    }

    // In the lobby, before the gem dog's trip, the rolled type is always an item, so the streak decides:
    // an item streak past its limit (5 at the first reward level) turns into a memento, or gold once the cat's
    // memento is whole (gold still brings the lobby's item 49).
    [Theory]
    [InlineData(5, false, eTheftTypes.GenericItem, 0, 6)]
    [InlineData(6, false, eTheftTypes.Memento, 0, 0)]
    [InlineData(6, true, eTheftTypes.GenericItem, 2, 0)]
    public void TripLootFollowsTheStreak(int streak, bool mementoDone, eTheftTypes loot, int streakType, int count)
    {
        // STREAK_COUNT seeds the item streak, and when mementoDone is set, every memento piece of
        // cat 0 up to MementoLimit is filled.
        TestScene.Start(delegate
        {
            Returning(2);
            PlayerPrefs.SetInt("STREAK_COUNT", streak);
            for (int i = 0; mementoDone && i < MementoManager.MementoLimit; i++)
                PlayerPrefs.SetInt("Cat_0Mementos_" + i, 1);
        });
        // Travel is called directly, without the tap and the portal button, and the slot must hold
        // a single loot entry.
        CatTravelController.Travel(0);
        KeyValuePair<eTheftTypes, int> stolen = Assert.Single(CatSlotsActions.Instance.GetSlot(0).GetStealList());
        Assert.Equal(loot, stolen.Key);
        if (loot == eTheftTypes.GenericItem)
            Assert.Equal(49, stolen.Value);
        // The data show the new streak. An item raises the count from 5 to 6 with type 0, a
        // memento resets the count to 0 with type 0, and the gold case leaves type 2 with count 0.
        Assert.Equal(streakType, PlayerPrefs.GetInt("STREAK_TYPE"));
        Assert.Equal(count, PlayerPrefs.GetInt("STREAK_COUNT"));
    }

    [Theory]
    [InlineData(3, false)]
    [InlineData(2, true)]
    public void TravelIsRefusedWhileTheSlotsAreFull(int busySlots, bool travels)
    {
        // Each busy slot holds another cat (i + 1) ten minutes from home, so slots 0 to busySlots
        // - 1 are taken.
        TestScene.Start(delegate
        {
            Returning(1);
            PlayerPrefs.SetInt("MultiCat_Tutorial", 1);
            for (int i = 0; i < busySlots; i++)
                Trip(i, i + 1, 600, "2:0", 0);
        });
        FrameLoop.Run(2f);
        Kitty kitty = RoomCat(0);
        Tap(kitty);
        Assert.Equal(travels, kitty.CatOptionCanvas.PortalGroup.activeSelf);
        // TrySendToSteal is called even when no portal is offered, so the refusal is checked
        // beyond the menu. A refused cat stays active and MOODTRIPS_0 stays 0.
        kitty.TrySendToSteal();
        FrameLoop.Run(1.5f);
        Assert.Equal(travels, CatSlotsActions.Instance.IsCatOutside(0));
        Assert.Equal(!travels, SceneCatController.instance.ActiveCats.Contains(kitty));
        Assert.Equal(travels ? 1 : 0, PlayerPrefs.GetInt("MOODTRIPS_0"));
        Assert.Empty(FrameLoop.Errors);
    }

    // Item 1 of the shed is found (Returning), item 2 of the garden is not.
    [Theory]
    [InlineData(eTheftTypes.GenericItem, 1, 0, 25)]
    [InlineData(eTheftTypes.GenericItem, 2, 1, 0)]
    [InlineData(eTheftTypes.Memento, 4, 1, 0)]
    [InlineData(eTheftTypes.Gold, 0, 1, 25)]
    public void ReadySlotPaysOnceAndClears(eTheftTypes type, int id, int room, int coins)
    {
        // The trip is still 600 s away at start, so cat 0 has no object in the room and its slot
        // is running.
        TestScene.Start(delegate { Returning(1); Trip(0, 0, 600, (int)type + ":" + id, room); });
        UISlot ui = TimerManager.instance.timerSlots[0];
        Assert.False(SceneCatController.instance.SkinPerSceneCat.ContainsKey(0));
        // Pressing a slot that is still counting down leaves the trip in place.
        TestScene.Press(ui.gameObject, "Slot_0");
        Assert.True(ui.LinkedCatSlot.OnTheft());

        // Setting the return one second in the past makes the slot ready during the next updates,
        // and the cat animation shows.
        PlayerPrefs.SetString("CatSlot0_Date", DateTime.Now.AddSeconds(-1).Ticks.ToString());
        FrameLoop.Run(0.3f);
        Assert.True(ui.catAnimation.gameObject.activeSelf);
        // Collecting pays 25 coins only for gold or for an item already found. It also unlocks
        // what the trip brought and puts cat 0 back in the room.
        TestScene.Press(ui.gameObject, "Slot_0");
        Assert.False(ui.LinkedCatSlot.OnTheft());
        Assert.Equal(coins, Inventory.GetCoinCount());
        Assert.True(type != eTheftTypes.Memento || MementoManager.IsMementoUnlocked(0, id));
        Assert.True(type != eTheftTypes.GenericItem || ItemManager.IsItemUnlocked(id, room));
        Assert.True(RoomCat(0).gameObject.activeSelf);

        FrameLoop.Run(3.5f);
        // Trying the slot again and clearing it after the reveal has gone must pay nothing more
        // and leave TravelCount at 1.
        ui.TryOpenSocket();
        ui.LinkedCatSlot.ClearSlot();
        Assert.Equal(coins, Inventory.GetCoinCount());
        Assert.Equal(1, CatTravelController.TravelCount);
        Assert.False(BFDManager.instance.bfdItem.gameObject.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }
}
