/*
 * Check settings, languages, notifications, screenshot sharing, the share timer and the AR view in
 * a started scene. Buttons are pressed by name under MainScene.Root or a given component, and
 * frames are advanced with FrameLoop. Results are read from PlayerPrefs, LanguageWizard, the
 * labels' TextMeshPro state and the NPBinding services, whose scheduled notifications and last
 * shared text and image are read back. Tests set Application.platform and Input directly to act as
 * a phone and a player's touches. The last two tests call TestScene.Reset and use the static
 * helpers alone, with no scene started.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>Settings, languages, notifications, screenshots and sharing, the share timer, AR mode.</summary>
public class SystemsTests
{
    /// <summary>Every T in the scene, inactive ones included.</summary>
    static T[] All<T>() where T : Component
    {
        // Searches from the scene root with inactive objects included, so objects hidden until a
        // window opens are still found.
        return MainScene.Root.GetComponentsInChildren<T>(true);
    }

    static void Click(string name, Component under = null)
    {
        // Presses the named object under the given component's object, or under the scene root
        // when none is given.
        TestScene.Press(under == null ? MainScene.Root : under.gameObject, name);
    }

    [Fact]
    public void Settings_VolumeInStepsSwitchesStoredInvertedAndLanguages()
    {
        TestScene.Start(TestScene.FinishTutorials);
        Click("MenuButton");
        Click("SettingsButton");
        FrameLoop.Step();
        Settings settings = UnityEngine.Object.FindObjectOfType<Settings>();
        // A new player starts at full volume with all three switches on.
        Assert.Equal(1f, settings.VolumeSlider.value);
        Assert.True(settings.NotificationToggle.isOn && settings.PoopToogle.isOn && settings.CatPin.isOn);

        // The player slides the volume and taps the three switches off.
        settings.VolumeSlider.value = 0.37f;
        foreach (Toggle toggle in new[] { settings.NotificationToggle, settings.PoopToogle, settings.CatPin })
        {
            toggle.OnPointerClick(new PointerEventData(EventSystem.current));
        }
        // The volume moves in steps, so 0.37 is stored and played as 0.35. The switches are stored
        // inverted, with 1 meaning off, under NOTIFLOCK, PoopBlocked and CatPinBlocked.
        Assert.Equal(0.35f, PlayerPrefs.GetFloat("MusicVolume"), 4);
        Assert.Equal(0.35f, SoundManager.instance.Music.volume, 4);
        Assert.Equal(1, PlayerPrefs.GetInt("NOTIFLOCK"));
        Assert.Equal(1, PlayerPrefs.GetInt("PoopBlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("CatPinBlocked"));
        // Turning the cat pin switch off also clears the static catPinEnabled flag.
        Assert.False(Settings.catPinEnabled);

        // A language button sets the current language as soon as it is pressed.
        Click("Spanish");
        Assert.Equal(SystemLanguage.Spanish, LanguageWizard.currentLanguage);
        Click("English");
        Assert.Equal(SystemLanguage.English, LanguageWizard.currentLanguage);

        // Closing and opening again reads the stored values back.
        Click("Close", settings);
        FrameLoop.Run(0.5f);
        Assert.False(settings.gameObject.activeSelf);
        Click("SettingsButton");
        // Reopening reads back the stored 0.35 and the inverted keys, so all three switches show
        // off.
        Assert.Equal(0.35f, settings.VolumeSlider.value, 4);
        Assert.False(settings.NotificationToggle.isOn || settings.PoopToogle.isOn || settings.CatPin.isOn);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void Language_TextsNamesAndFontsPerLanguage_LabelsFollow()
    {
        // The language is fixed to English so the first checks don't depend on the device's
        // language.
        TestScene.Start(delegate { TestScene.FinishTutorials(); LanguageWizard.currentLanguage = SystemLanguage.English; });
        GameTextLabel yes = All<GameTextLabel>().First(l => l.id == Google2u.Game.rowIds.General_Yes);
        // Asking for a confirmation opens the window that holds the Yes label checked here.
        CanvasManager.instance.confirmation.Ask("?", null, null);
        Assert.Equal("Yes", yes.label.text);
        Assert.Equal("Relay-Bold SDF", yes.label.font.name);
        Assert.Equal("Shed", LanguageWizard.GetGameRoomName(0));
        GameTextLabel no = All<GameTextLabel>().First(l => l.id == Google2u.Game.rowIds.General_No);
        // The No label is destroyed before the switch to Japanese, to show that destroyed labels
        // are left alone.
        UnityEngine.Object.Destroy(no.gameObject);
        FrameLoop.Step();

        // Switching to Japanese changes the text, font and font material of live labels at once,
        // and cat names come from the Japanese column.
        LanguageWizard.SetLanguage(SystemLanguage.Japanese);
        Assert.Equal("Relay-Bold SDF", no.label.font.name); // a destroyed label no longer follows
        Assert.Equal("Boku2-Bold SDF", yes.label.font.name);
        Assert.Equal("Japan_0", yes.label.fontMaterial.name);
        Assert.Equal(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Yes), yes.label.text);
        Assert.Equal(Google2u.Cat_Names.Instance.Rows[0]._JPN, LanguageWizard.GetCatName(0));

        // Korean labels are justified when their window opens; others are centred.
        LanguageWizard.SetLanguage(SystemLanguage.Korean);
        // Korean changes the font at once, but the justified alignment is applied only when a
        // window opens.
        Assert.Equal("Typo_DodamM SDF", yes.label.font.name);
        Click("MenuButton");
        Click("SettingsButton");
        FrameLoop.Step();
        TextMeshProUGUI title = UnityEngine.Object.FindObjectOfType<Settings>().transform.Find("Title").GetComponent<TextMeshProUGUI>();
        Assert.Equal(TextAlignmentOptions.Justified, title.alignment);
        // The title stays justified until it is enabled again after the switch to Spanish, which
        // then centres it.
        LanguageWizard.SetLanguage(SystemLanguage.Spanish);
        title.gameObject.SetActive(false);
        title.gameObject.SetActive(true);
        Assert.Equal(TextAlignmentOptions.Center, title.alignment);
        Assert.Equal("Por desgracia su población va en descenso. Necesitamos protegerlas.", LanguageWizard.GetItemDescription(0, 3));

        // The chat reveals its text letter by letter; a tap shows it whole.
        AnimatedGameText chat = ChatUI.instance.MainChat;
        chat.gameObject.SetActive(true);
        chat.id = Google2u.Game.rowIds.Tutorial_Shed_1;
        // TriggerAnimation starts revealing the text; after one frame only part of it is visible.
        chat.TriggerAnimation();
        FrameLoop.Step();
        Assert.True(chat.label.maxVisibleCharacters < chat.label.text.Length);
        // Holding the mouse button for one frame counts as the tap that shows the whole text.
        Input.SetMouseButton(0, true);
        FrameLoop.Step();
        Input.SetMouseButton(0, false);
        Assert.Equal(LanguageWizard.GetGameText(Google2u.Game.rowIds.Tutorial_Shed_1), chat.label.text);
        Assert.Equal(chat.label.text.Length, chat.label.maxVisibleCharacters);
        chat.gameObject.SetActive(false);
        chat.gameObject.SetActive(true);
        Assert.Equal("", chat.label.text); // enabling the chat clears its last text
        Assert.Empty(FrameLoop.Errors);
    }

    static void TwoCatsAway()
    {
        TestScene.FinishTutorials();
        CatSlot first = new CatSlot(0);
        first.SetCatSkinID(0);
        first.SetDate(DateTime.Now.AddHours(2));
        CatSlot second = new CatSlot(2);
        second.SetCatSkinID(0);
        second.SetDate(DateTime.Now.AddMinutes(30));
    }

    [Fact]
    public void Notifications_PauseSchedulesReturnsAndComeback_LockStops_ResumeClears()
    {
        TestScene.Start(TwoCatsAway);
        // Any existing notifications are cancelled so that only those scheduled by the pause are
        // counted.
        NotificationMngr.CancelNotifications();
        string cat = LanguageWizard.GetCatName(0);

        FrameLoop.SendApplicationPause(true);
        Assert.Empty(FrameLoop.Errors);
        var scheduled = NPBinding.NotificationService.ScheduledNotifications;
        // A pause schedules five notifications: first slot 2's return at its earlier date, then
        // slot 0's, whose text names both cats joined by the localized "and". The other three lie
        // more than 23 hours ahead and have non-empty text.
        Assert.Equal(5, scheduled.Count);
        Assert.Equal(new CatSlot(2).GetDate(), scheduled[0].FireDate);
        Assert.Equal(new CatSlot(0).GetDate(), scheduled[1].FireDate);
        Assert.Contains(cat + " " + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_And) + " " + cat, scheduled[1].AlertBody);
        Assert.True(scheduled.Skip(2).All(n => n.FireDate > DateTime.Now.AddHours(23) && !string.IsNullOrEmpty(n.AlertBody)));

        // Resuming cancels every scheduled notification.
        FrameLoop.SendApplicationPause(false);
        Assert.Empty(NPBinding.NotificationService.ScheduledNotifications);

        // With NOTIFLOCK set, a pause schedules nothing.
        PlayerPrefs.SetInt("NOTIFLOCK", 1);
        FrameLoop.SendApplicationPause(true);
        Assert.Empty(NPBinding.NotificationService.ScheduledNotifications);
        FrameLoop.SendApplicationPause(false);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void Screenshots_CaptureFlashAndShare_TheLootsShareOncePaysCoins()
    {
        TestScene.Start(TestScene.FinishTutorials);
        // One second of frames lets the scene settle before loot is shown.
        FrameLoop.Run(1f);
        // The share pop-up is found as the parent of the first ShareTimer in the scene.
        GameObject popUp = All<ShareTimer>().First().transform.parent.gameObject;
        BFD_Item loot = BFDManager.instance.bfdItem;
        // Generic item loot opens the pop-up with both the memento share and the gold share
        // hidden.
        loot.Show(eTheftTypes.GenericItem, 0, 0, 0);
        Click("Share", loot);
        Assert.True(popUp.activeSelf);
        // The pop-up offers the share that fits the loot.
        Assert.False(popUp.transform.Find("Shares/ShareMemento").gameObject.activeSelf || popUp.transform.Find("Shares/ShareGold").gameObject.activeSelf);
        FrameLoop.Step();
        Image flash = FlashEffect.instance.GetComponent<Image>();

        int coins = Inventory.GetCoinCount();
        Click("ShareItem");
        // Once the share starts, the pop-up ignores input and the upper group is hidden until the
        // capture ends.
        Assert.False(popUp.GetComponent<CanvasGroup>().interactable);
        Assert.False(CanvasManager.instance.UpperGroup.activeSelf);
        FrameLoop.Step();
        // The flash image turns on in the next frame and is off again within 0.1 seconds, by which
        // time the upper group is back.
        Assert.True(flash.enabled);
        FrameLoop.Run(0.1f);
        Assert.False(flash.enabled);
        Assert.True(CanvasManager.instance.UpperGroup.activeSelf);
        Assert.Contains(new[] { Google2u.Game.rowIds.Share_Item_1, Google2u.Game.rowIds.Share_Item_2, Google2u.Game.rowIds.Share_Item_3 },
            row => NPBinding.Sharing.LastText.StartsWith(LanguageWizard.GetGameText(row)));
        // The item share sends an image as wide as the screen, with one of three share texts.
        Assert.Equal(Screen.width, NPBinding.Sharing.LastImage.width);
        FrameLoop.Run(3f);
        int paid = Inventory.GetCoinCount() - coins;
        // After three seconds the share has paid between 10 and 29 coins.
        Assert.InRange(paid, 10, 29);

        // Shared once: the share buttons take no more taps; the pop-up still closes.
        Click("ShareItem");
        FrameLoop.Run(3f);
        // The second share pays nothing, so coins stay at the first share's total.
        Assert.Equal(coins + paid, Inventory.GetCoinCount());
        Click("Close", popUp.transform);
        FrameLoop.Run(0.5f);
        Assert.False(popUp.activeSelf);

        // The next loot's pop-up is ready to share again: a memento piece shares the memento's area.
        loot.Show(eTheftTypes.Memento, 0, 0, 0);
        Click("Share", loot);
        Click("ShareMemento");
        FrameLoop.Run(3f);
        // The memento share sends an image 400 pixels high and again pays within the same range.
        Assert.Equal(400, NPBinding.Sharing.LastImage.height);
        Assert.InRange(Inventory.GetCoinCount() - coins - paid, 10, 29);

        // The whole room: 1024 wide, as high as the room's bounds give; no coins.
        loot.Show(eTheftTypes.Gold, 0, 0, 0);
        Click("Share", loot);
        coins = Inventory.GetCoinCount();
        Click("ShareRoom");
        FrameLoop.Run(0.2f);
        // The room share's height is 62% of 1024, which is 634 in integer arithmetic, and the
        // room's logo is not shown after it.
        Assert.Equal(1024 * 62 / 100, NPBinding.Sharing.LastImage.height);
        Assert.False(RoomController.CurrentRoom.logo.activeSelf);
        Click("ShareFullRoom");
        // The full-room share gives an image 768 pixels high.
        Assert.Equal(768, NPBinding.Sharing.LastImage.height);
        FrameLoop.Run(3f);
        Assert.Equal(coins, Inventory.GetCoinCount());
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void ShareTimerCountsDown()
    {
        TestScene.Start(TestScene.FinishTutorials);
        ShareTimer timer = All<ShareTimer>().First();
        // The timer's pop-up is opened through PopUpManager, which starts the countdown.
        PopUpManager.instance.OpenPopUp(timer.transform.parent.gameObject);
        FrameLoop.Run(1f);
        // The coins stay hidden for the first second and all show by four seconds. Four remain at
        // seven seconds and one at seventeen, when the fill has emptied to 0.
        Assert.True(timer.coins.All(c => !c.activeSelf));
        FrameLoop.Run(3f);
        Assert.True(timer.coins.All(c => c.activeSelf));
        FrameLoop.Run(3f);
        Assert.Equal(4, timer.coins.Count(c => c.activeSelf));
        FrameLoop.Run(10f);
        Assert.Equal(1, timer.coins.Count(c => c.activeSelf));
        Assert.Equal(0f, timer.timerFill.fillAmount);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void AR_ButtonsOnlyOnThePhonePlatform_PlaceTurnChangeCatAndShare()
    {
        // Cat_4 is stored so the player owns skin 4 as well as skin 0, giving NextCat two cats to
        // cycle through.
        TestScene.Start(delegate { TestScene.FinishTutorials(); PlayerPrefs.SetInt("Cat_4", 1); });
        GameObject arButton = All<ARMainMenuButton>().First().mainButton.gameObject;
        // The menu is opened and closed once on the starting platform, where the AR button stays
        // hidden. Then the platform is set to iPhone and the menu is opened again.
        Click("MenuButton");
        Assert.False(arButton.activeSelf);
        Click("MenuButton");
        Application.platform = RuntimePlatform.IPhonePlayer;
        Click("MenuButton");
        Assert.True(arButton.activeSelf);
        Click("ARButton");
        FrameLoop.Step();
        KleptoARManager ar = CanvasManager.instance.ARManager;
        Assert.True(ar.gameObject.activeSelf);
        // Entering AR hides the main game canvas, shows the AR tutorial and labels the shown cat
        // with its localized name.
        Assert.False(ar.MainGameCanvas.activeSelf);
        Assert.True(ar.ARTutorial.activeSelf);
        Assert.Equal(LanguageWizard.GetCatName(ar.ARKitty.SkinID), ar.ARKitty.NameLabel.text);

        // A tap places the cat on the floor under it.
        Input.SetTouches(new Touch { position = new Vector2(Screen.width * 0.75f, Screen.height * 0.5f), phase = TouchPhase.Began });
        FrameLoop.Step();
        // Touches are cleared after one frame so the tap is a single Began event, and 0.4 seconds
        // let the cat settle at (0.5, 0, 1).
        Input.SetTouches();
        FrameLoop.Run(0.4f);
        Assert.Equal(new Vector3(0.5f, 0f, 1f), ar.KittyNode.position);

        // With the camera one unit along +x and one unit up from the cat, LookAtCamera turns the
        // cat to a yaw of 270 degrees.
        ar.ARCamera.position = new Vector3(1.5f, 1f, 1f);
        Click("LookAtCamera", ar);
        Assert.Equal(270f, ar.KittyNode.eulerAngles.y, 2);

        // A cat's own AR button opens its AR view; the next cat follows the one shown.
        ar.EnableAR(4);
        Click("NextCat", ar);
        // With cats 4 and 0 owned, NextCat goes from 4 to 0 and then back to 4.
        Assert.Equal(0, ar.ARKitty.SkinID);
        Click("NextCat", ar);
        Assert.Equal(4, ar.ARKitty.SkinID);

        // The screenshot hides the first hide object and the AR dots for one frame, then restores
        // them and shares a 750-wide image with a cat share text.
        Click("Screenshot", ar);
        Assert.False(ar.ARDotsSystem.enabled);
        Assert.False(ar.HideObjects[0].activeSelf);
        FrameLoop.Step();
        Assert.True(ar.HideObjects[0].activeSelf);
        Assert.True(ar.ARDotsSystem.enabled);
        Assert.Contains(new[] { Google2u.Game.rowIds.Share_Cat_1, Google2u.Game.rowIds.Share_Cat_2, Google2u.Game.rowIds.Share_Cat_3 },
            row => NPBinding.Sharing.LastText.StartsWith(LanguageWizard.GetGameText(row)));
        Assert.Equal(750, NPBinding.Sharing.LastImage.width);

        // Back shows the main canvas again and closes the AR view.
        Click("Back", ar);
        Assert.True(ar.MainGameCanvas.activeSelf);
        Assert.False(ar.gameObject.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void NotificationMngr_DropsPastTimesUnlessTheIdIsMinusTwo()
    {
        // Resets without starting a scene, so only NotificationMngr and the notification service
        // run.
        TestScene.Reset();
        NotificationMngr.CancelNotifications();
        // A time already past with id 1 is dropped, while the same time with id -2 is scheduled
        // anyway.
        NotificationMngr.CreateNotification(DateTime.Now.AddMinutes(-1), "late", 1);
        Assert.Empty(NPBinding.NotificationService.ScheduledNotifications);
        NotificationMngr.CreateNotification(DateTime.Now.AddMinutes(-1), "late", -2);
        Assert.Equal("late", Assert.Single(NPBinding.NotificationService.ScheduledNotifications).AlertBody);
        // The notification is cancelled again so it cannot carry over into another test.
        NotificationMngr.CancelNotifications();
    }

    /// <summary>Chinese has no column of its own in the room tables and reads the English one.</summary>
    [Theory]
    [InlineData(SystemLanguage.Japanese, "残念ながら数が減っている。守らないと。")]
    [InlineData(SystemLanguage.Chinese, "Sadly their population is decreasing. We need to protect them.")]
    public void RoomRow_GivesTheAskedLanguagesDescription(SystemLanguage language, string expected)
    {
        TestScene.Reset();
        // Sets the language directly and reads the description of room 0's item 3 for that
        // language.
        LanguageWizard.currentLanguage = language;
        Assert.Equal(expected, LanguageWizard.GetItemDescription(0, 3));
    }
}
