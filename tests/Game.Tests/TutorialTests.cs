/*
 * Plays the game's tutorial in a test scene, faking taps and button clicks and checking chat text,
 * saved PlayerPrefs flags and room state. Each test calls Start with a callback that sets saved
 * values, which TestScene.Start receives. FrameLoop.Step and FrameLoop.Run then move time forward
 * between inputs so that animations and timers can finish. The helpers build on one another: Tap
 * feeds Continue, TripsEnd makes the cats' trips fall due, and OpenSlot collects the slot that is
 * ready. The UI culture is pinned to en-US for each test and put back in Dispose.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using rowIds = Google2u.Game.rowIds;

/// <summary>The three tutorial stages, shed, garden and lobby, and the rules they rest on.</summary>
public class TutorialTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this holds the culture from before that test's
    /// Start changed it.
    /// </summary>
    readonly CultureInfo culture = CultureInfo.CurrentUICulture;

    public void Dispose() { CultureInfo.CurrentUICulture = culture; }

    static void Start(Action saved)
    {
        // Fixing the culture keeps the language pop-up away. A callback that sets its own culture
        // can only run inside TestScene.Start, after this line, so the callback's culture wins.
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        TestScene.Start(saved);
        // One frame lets the scene's startup code run before the first assertion.
        FrameLoop.Step();
    }

    /// <summary>A tap anywhere on the screen.</summary>
    static void Tap()
    {
        // Press and release fall on separate frames, so the game sees the button go down and then
        // come up.
        Input.SetMouseButton(0, true);
        FrameLoop.Step();
        Input.SetMouseButton(0, false);
        FrameLoop.Step();
    }

    /// <summary>A chat being written: the first tap shows it whole, the next one goes on.</summary>
    static void Continue()
    {
        // The first tap completes the line being typed. The 0.6 s wait lets it settle, the second
        // tap moves on, and 0.1 s lets the next line begin.
        Tap();
        FrameLoop.Run(0.6f);
        Tap();
        FrameLoop.Run(0.1f);
    }

    static void Click(GameObject button)
    {
        // This calls the Button's click handler directly, so no screen position or raycast is
        // needed. It throws if the object has no Button.
        button.GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
    }

    static string Chat(AnimatedGameText box)
    {
        // A hidden box reads as an empty string, so an assertion fails when the box is off instead
        // of matching old label text.
        return box.gameObject.activeInHierarchy ? box.label.text : "";
    }

    static string Text(rowIds id) { return LanguageWizard.GetGameText(id); }

    /// <summary>
    /// This takes the first active cat and throws if the scene has none.
    /// </summary>
    static Kitty Cat() { return SceneCatController.instance.ActiveCats[0]; }

    /// <summary>The player taps the cat, then its portal, and it leaves.</summary>
    static void SendCat(Kitty cat)
    {
        cat.OnPointerClick(new PointerEventData(EventSystem.current));
        // PortalPrice only works after the cat's options are open. The 1.5 s gives the cat time to
        // leave.
        Click(cat.CatOptionCanvas.PortalPrice);
        FrameLoop.Run(1.5f);
    }

    /// <summary>The trips' return times pass on the device clock; the slots show the cats back.</summary>
    static void TripsEnd()
    {
        // Only slots 0 to 2 that hold a CatSlotN_Date key are changed. Setting that key to the
        // current ticks makes the trip due now, and 0.3 s lets the slots update.
        for (int i = 0; i < 3; i++)
        {
            if (PlayerPrefs.HasKey("CatSlot" + i + "_Date"))
                PlayerPrefs.SetString("CatSlot" + i + "_Date", DateTime.Now.Ticks.ToString());
        }
        FrameLoop.Run(0.3f);
    }

    /// <summary>The player opens the slot the cat came back to; its loot shows and the item appears.</summary>
    static void OpenSlot()
    {
        // Only the first ready slot is clicked, then the loop breaks. If no slot is ready, nothing
        // is clicked and only the 4 s wait runs.
        foreach (UISlot slot in TimerManager.instance.timerSlots)
        {
            if (slot.LinkedCatSlot.IsReady())
            {
                Click(slot.gameObject);
                break;
            }
        }
        FrameLoop.Run(4f);
    }

    [Fact]
    public void ShedRunsFromIntroToGardenAndSavesItsEnd()
    {
        // With no saved values the game begins at the shed intro.
        Start(null);
        ChatUI chat = ChatUI.instance;
        Assert.Equal(Text(rowIds.Tutorial_Shed_1), Chat(chat.MainChat));
        Continue();
        // The second shed line appears only after this extra 3 s.
        FrameLoop.Run(3f);
        Assert.Equal(Text(rowIds.Tutorial_Shed_2), Chat(chat.MainChat));
        Continue();
        Assert.Equal(Text(rowIds.Tutorial_Shed_3), Chat(chat.MainChat));
        Continue();
        FrameLoop.Run(5f);
        Assert.Equal(Text(rowIds.Tutorial_Shed_4), Chat(chat.UpperChat));
        // No cat is in the scene yet; the radio's slot brings the first one.
        Assert.Empty(SceneCatController.instance.ActiveCats);

        // The radio comes back; the guide points at the cat and its portal.
        TripsEnd();
        OpenSlot();
        Assert.True(ItemManager.IsItemUnlocked(1, 0));
        Assert.Equal(Text(rowIds.Tutorial_Shed_5), Chat(chat.MainChat));
        Continue();
        SendCat(Cat());

        TripsEnd();
        OpenSlot();
        Assert.Equal(Text(rowIds.Tutorial_Shed_6), Chat(chat.MainChat));
        SendCat(Cat());

        // Item 5: the cat is upset and only petting is offered.
        TripsEnd();
        OpenSlot();
        Assert.Equal(Text(rowIds.Tutorial_Shed_8), Chat(chat.MainChat));
        Continue();
        Continue();
        Kitty cat = Cat();
        Assert.False(cat.CatOptionCanvas.FeedButton.activeSelf);
        Click(cat.CatOptionCanvas.PetButton);
        FrameLoop.Run(2.5f);
        // Petting clears Locked, and only then is the portal pressed.
        Assert.False(cat.Locked);
        Click(cat.CatOptionCanvas.PortalPrice);
        FrameLoop.Run(1.5f);

        // Item 6, the key: the shed is done and the garden opens.
        TripsEnd();
        OpenSlot();
        Assert.Equal(Text(rowIds.Tutorial_Shed_10), Chat(chat.MainChat));
        // The flag is already saved while the last shed line is shown, before the player
        // continues. The garden tests seed this same flag.
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial_Finished_Shed"));
        Continue();
        FrameLoop.Run(2f);

        Assert.Empty(FrameLoop.Errors);
        // The shed ends with a travel count of 5. The checkpoint test expects this same value
        // after seeding 9.
        Assert.Equal(5, CatTravelController.TravelCount);
        Assert.Equal(1, RoomController.CurrentRoomID);
        Assert.Equal(Text(rowIds.Tutorial_Patio_1), Chat(chat.MainChat));
    }

    [Fact]
    public void GardenRunsFromItsCheckpointToLobbyAndSavesItsEnd()
    {
        // With only the shed flag set, the game starts in the garden.
        Start(() => PlayerPrefs.SetInt("Tutorial_Finished_Shed", 1));
        ChatUI chat = ChatUI.instance;
        Assert.Equal(Text(rowIds.Tutorial_Patio_1), Chat(chat.MainChat));
        Assert.Equal("Music", SoundManager.instance.Music.clip.name);
        Continue();
        Continue();
        FrameLoop.Run(0.6f);

        // The new-cat box: it gives a cat for free, and the guide names it.
        NewCatBox box = (NewCatBox)RoomController.CurrentRoom.SpecialItems[0];
        Assert.True(box.GetComponent<BoxCollider2D>().enabled);
        box.GetComponent<OnTapTurnOnOff>().OnPointerClick(new PointerEventData(EventSystem.current));
        FrameLoop.Step();
        // Closing the new-cat pop-up, then waiting 0.2 s, brings up the chat that names the cat:
        // Patio_3, a space, the cat's name and a period.
        Click(BFDManager.instance.bfdNewCat.transform.Find("Close").gameObject);
        FrameLoop.Run(0.2f);
        Kitty cat = Cat();
        Assert.Equal(Text(rowIds.Tutorial_Patio_3) + " " + LanguageWizard.GetCatName(cat.SkinID) + ".", Chat(chat.MainChat));
        Continue();
        Assert.Equal(Text(rowIds.Tutorial_Patio_4), Chat(chat.MainChat));
        SendCat(cat);
        Assert.Equal(Text(rowIds.Tutorial_Patio_5), Chat(chat.UpperChat));

        TripsEnd();
        OpenSlot();
        Assert.Equal(Text(rowIds.Tutorial_Patio_6), Chat(chat.MainChat));
        Continue();
        SendCat(Cat());
        Assert.Equal(Text(rowIds.Tutorial_Patio_10), Chat(chat.UpperChat));

        // Back hungry: only feeding is offered.
        TripsEnd();
        OpenSlot();
        Assert.Equal(Text(rowIds.Tutorial_Patio_8), Chat(chat.UpperChat));
        Continue();
        Assert.False(cat.CatOptionCanvas.PetButton.activeSelf);
        Click(cat.CatOptionCanvas.FeedButton);
        FrameLoop.Run(2.5f);
        Click(cat.CatOptionCanvas.PortalPrice);
        FrameLoop.Run(1.5f);

        // The next trip: the guide tells to ring the bell, which calls the cat back at once.
        TripsEnd();
        OpenSlot();
        SendCat(Cat());
        Assert.Equal(LanguageWizard.GetCatName(cat.SkinID) + " " + Text(rowIds.Tutorial_Patio_7), Chat(chat.UpperChat));
        FrameLoop.Run(0.3f);
        // The slot whose cat is OnTheft holds the bell. If no slot reports it, Find returns null
        // and the next line fails the test.
        UISlot away = Array.Find(TimerManager.instance.timerSlots, s => s.LinkedCatSlot.OnTheft());
        GameObject bell = away.transform.Find("Bell").gameObject;
        Assert.True(bell.activeInHierarchy);
        Click(bell);
        // After the bell, 4 s covers the cat's return and its loot.
        FrameLoop.Run(4f);
        Assert.Equal(Text(rowIds.Tutorial_Patio_9), Chat(chat.MainChat));
        Continue();
        FrameLoop.Run(2f);

        Assert.Empty(FrameLoop.Errors);
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial_Finished_Garden"));
        Assert.Equal(2, RoomController.CurrentRoomID);
        // The lobby step being active shows that the third stage has begun.
        Assert.True(TutorialCheck.instance.ThirdStep.gameObject.activeSelf);
    }

    [Fact]
    public void LobbyHandsOverTheAlbumAndSavesItsEnd()
    {
        Start(() =>
        {
            PlayerPrefs.SetInt("Tutorial_Finished_Shed", 1);
            PlayerPrefs.SetInt("Tutorial_Finished_Garden", 1);
        });
        FrameLoop.Run(0.6f);
        ChatUI chat = ChatUI.instance;
        // The cast throws InvalidCastException unless ThirdStep is a TutorialStep_Lobby.
        TutorialStep_Lobby lobby = (TutorialStep_Lobby)TutorialCheck.instance.ThirdStep;
        Assert.Equal(2, RoomController.CurrentRoomID);
        Assert.Equal(Text(rowIds.Tutorial_Lobby_1), Chat(chat.MainChat));
        Assert.Equal("Music", SoundManager.instance.Music.clip.name);
        Continue();
        FrameLoop.Run(0.6f);

        // Taps take the album, open it and turn its page.
        Tap();
        Assert.True(lobby.BookPage.gameObject.activeSelf);
        Assert.False(RoomController.CurrentRoom.GetSpecialItem(0).gameObject.activeSelf);
        Tap();
        Assert.Same(lobby.Pages[1], lobby.BookPage.sprite);
        Continue();
        Assert.Same(lobby.Pages[2], lobby.BookPage.sprite);
        Assert.Equal(Text(rowIds.Tutorial_Lobby_3), Chat(chat.MainChat));
        Continue();
        FrameLoop.Run(2f);
        Assert.Equal(Text(rowIds.Tutorial_Lobby_5), Chat(chat.MainChat));
        // As with the shed, the lobby flag is saved before the last line is dismissed.
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial_Finished_Lobby"));
        Continue();

        Assert.Empty(FrameLoop.Errors);
        Assert.False(lobby.gameObject.activeSelf);
        Assert.False(chat.MainChat.gameObject.activeSelf);
        Assert.True(CanvasManager.instance.UpperGroup.activeSelf);
        // After the lobby, the cat is left unlocked for normal play.
        Assert.False(Cat().Locked);
    }

    [Fact]
    public void GardenCheckpointKeepsOnlyTheShedAndResumesAtTheNewCat()
    {
        // The seed goes beyond the shed: cat 5, room 3, an item in room 9 and 9 travels. The
        // asserts show that loading cuts this back to the shed's end.
        Start(() =>
        {
            PlayerPrefs.SetInt("Tutorial_Finished_Shed", 1);
            PlayerPrefs.SetInt("Cat_5", 1);
            PlayerPrefs.SetInt("Room_3", 1);
            PlayerPrefs.SetInt("Room_9Item_0", 1);
            // TravelTimes of 9 must come back as 5, the shed's end value.
            PlayerPrefs.SetInt("TravelTimes", 9);
        });
        FrameLoop.Run(0.3f);

        Assert.Empty(FrameLoop.Errors);
        Assert.True(RoomController.IsRoomUnlocked(1));
        Assert.False(RoomController.IsRoomUnlocked(3));
        Assert.Equal(5, CatTravelController.TravelCount);
        // Items 0, 1, 5 and 6 are unlocked and item 2 is not. Item 9 stays locked even though
        // Room_9Item_0 was seeded.
        Assert.Equal(new[] { true, true, false, true, true }, new[] { 0, 1, 2, 5, 6 }.Select(i => ItemManager.IsItemUnlocked(i, 0)).ToArray());
        Assert.False(ItemManager.IsItemUnlocked(9, 0));
        Assert.Equal(0, KittyShuffle.GetCatRoom(0));
        // Cat 5 is placed in room 1, at place 2.
        Assert.Equal(1, KittyShuffle.GetCatRoom(5));
        Assert.Equal(2, KittyShuffle.GetCatPlace(5));
        // The cat's box is used up, so the garden goes straight to naming the cat.
        Assert.False(RoomController.CurrentRoom.SpecialItems[0].gameObject.activeSelf);
        Assert.Equal(Text(rowIds.Tutorial_Patio_3) + " " + LanguageWizard.GetCatName(5) + ".", Chat(ChatUI.instance.MainChat));
        Assert.Equal(5, Cat().SkinID);
    }

    [Fact]
    public void UnsupportedDeviceLanguageAsksForALanguageBeforeTheFirstChat()
    {
        // The invariant culture names no supported language, so the tutorial stops at the language
        // pop-up.
        Start(() => CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture);
        GameObject popUp = TutorialCheck.instance.FirstStep.GetComponentInChildren<TutorialStart_01>().LanguagePopUp;
        Assert.True(popUp.activeSelf);
        Assert.False(ChatUI.instance.MainChat.gameObject.activeSelf);

        Click(popUp.transform.Find("Spanish").gameObject);
        Assert.False(popUp.activeSelf);
        Assert.Equal(SystemLanguage.Spanish, LanguageWizard.currentLanguage);
        // Once Spanish is picked, the first shed line appears in that language.
        Assert.Equal(Text(rowIds.Tutorial_Shed_1), Chat(ChatUI.instance.MainChat));
        Continue();
        FrameLoop.Run(3f);
        Assert.Empty(FrameLoop.Errors);
        Assert.Equal(Text(rowIds.Tutorial_Shed_2), Chat(ChatUI.instance.MainChat));
    }

    [Fact]
    public void SafeShowsItsHelpOnceAndTheTapOpensItsCode()
    {
        Start(() =>
        {
            // With every tutorial done, unlocking item 0 of room 22 brings up the safe's help and
            // the hand pointer.
            TestScene.FinishTutorials();
            PlayerPrefs.SetInt("Room_22Item_0", 1);
        });
        FrameLoop.Run(0.6f);
        Assert.True(CanvasManager.instance.WorldHand.activeSelf);
        Assert.Equal(Text(rowIds.Tutorial_Safe), Chat(ChatUI.instance.MainChat));
        Continue();
        Assert.False(ChatUI.instance.MainChat.gameObject.activeSelf);

        // Clicking Item_22 hides the hand and opens the room puzzle window.
        Click(RoomController.CurrentRoom.transform.Find("Items/Item_22").gameObject);
        Assert.False(CanvasManager.instance.WorldHand.activeSelf);
        Assert.True(CanvasManager.instance.RoomPuzzleWindow.activeSelf);

        // After the pop-ups close and room 0 reloads, neither the hand nor the chat comes back, so
        // the help shows only once.
        PopUpManager.instance.CloseAll(-1);
        RoomController.LoadRoom(0, CanvasManager.instance.RoomParent);
        FrameLoop.Run(0.6f);
        Assert.Empty(FrameLoop.Errors);
        Assert.False(CanvasManager.instance.WorldHand.activeSelf);
        Assert.False(ChatUI.instance.MainChat.gameObject.activeSelf);
    }
}
