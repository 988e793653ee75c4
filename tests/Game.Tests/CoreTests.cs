/*
 * Checks the start sequence, the pop-up stack, the quit dialog, the rate prompt, the confirmation,
 * the menu tabs and the reveal window's radio, all against the scene driven by TestScene and
 * FrameLoop. Saves are seeded in the delegate passed to TestScene.Start. ReturningPlayer marks
 * tutorials done, makes room 2 the last room and backdates FirstLogin by whole days plus an hour.
 * StartLogged captures Console output during start so that events written there can be searched.
 * Native dialogs are answered by button text through NPBinding.UI.PressButton, and quitting is
 * observed through FrameLoop.QuitCalled.
 */
using System;
using System.IO;
using Google2u;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>Start, pop-ups and the radio.</summary>
public class CoreTests
{
    static void ReturningPlayer(int daysAgo)
    {
        TestScene.FinishTutorials();
        PlayerPrefs.SetInt("LastRoom", 2);
        PlayerPrefs.SetInt("Room_2", 1);
        // The extra hour puts the login past the whole days. For example, daysAgo 3 gives 73 hours
        // back.
        DateEvents.UpdateDatePair("FirstLogin", UnbiasedTime.Instance.Now().AddDays(-daysAgo).AddHours(-1));
    }

    /// <summary>Runs the start and returns what it logged.</summary>
    static string StartLogged(Action saved)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        // Console output is redirected into a StringWriter. The finally block restores the
        // previous writer even if start throws, so later output is not captured here.
        Console.SetOut(log);
        try
        {
            TestScene.Start(saved);
            FrameLoop.Run(0.5f);
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void NewInstallWipesSaveLoadsShedAndStartsTutorialWithIntroMusic()
    {
        // Cat_5 is written before start, and a new install, with no finished tutorials, is
        // expected to delete it.
        TestScene.Start(() => PlayerPrefs.SetInt("Cat_5", 1));
        FrameLoop.Run(1f);

        Assert.Empty(FrameLoop.Errors);
        Assert.False(PlayerPrefs.HasKey("Cat_5"));
        Assert.Equal(0, RoomController.CurrentRoomID);
        Assert.True(TutorialCheck.instance.FirstStep.gameObject.activeSelf);
        AudioSource music = SoundManager.instance.Music;
        Assert.True(music.isPlaying);
        Assert.Equal("IntroMusic", music.clip.name);
        Assert.False(CanvasManager.instance.UpperGroup.activeSelf);
    }

    [Fact]
    public void ReturningPlayerGetsLastRoomMusicUpperBarAndDayEvent()
    {
        // Three days since the first login must log BackAtDay_3 and store 3 in DaysReturn.
        string log = StartLogged(() => ReturningPlayer(3));

        Assert.Empty(FrameLoop.Errors);
        Assert.Equal(2, RoomController.CurrentRoomID);
        Assert.Equal("Music", SoundManager.instance.Music.clip.name);
        Assert.True(SoundManager.instance.Music.isPlaying);
        Assert.True(CanvasManager.instance.UpperGroup.activeSelf);
        Assert.False(TutorialCheck.instance.FirstStep.gameObject.activeSelf);
        Assert.Contains("BackAtDay_3", log);
        Assert.Equal(3, PlayerPrefs.GetInt("DaysReturn"));
    }

    [Theory]
    [InlineData(3, 3, false)] // already reported today
    [InlineData(7, 0, false)] // past day 6
    [InlineData(0, 0, false)] // same day as the first login, already reported
    public void DayReturnEventFiresOncePerDayUpToDaySix(int days, int reported, bool fires)
    {
        // DaysReturn holds the last day reported. The cases show that the event fires neither for
        // a day already reported nor past day six, and that the stored value is then kept.
        string log = StartLogged(() => { ReturningPlayer(days); PlayerPrefs.SetInt("DaysReturn", reported); });

        Assert.Equal(fires, log.Contains("BackAtDay_"));
        Assert.Equal(fires ? days : reported, PlayerPrefs.GetInt("DaysReturn"));
    }

    [Fact]
    public void PopUpsOpenBackCloseAllAndQuitDialog()
    {
        // Pressing with an empty label clears a dialog left open, so the Yes presses later answer
        // only dialogs from this flow.
        NPBinding.UI.PressButton(""); // a dialog left by an earlier test
        TestScene.Start(() => ReturningPlayer(1));
        PopUpManager popUps = PopUpManager.instance;
        GameObject lower = popUps.popUps[0], upper = popUps.popUps[popUps.popUps.Length - 1];
        string yes = LanguageWizard.GetGameText(Game.rowIds.General_Yes);

        popUps.OpenPopUp(lower);
        popUps.OpenPopUp(upper);
        // While pop-ups are open, the back raycaster takes taps and the timer animator's PopUp
        // flag is set.
        Assert.True(popUps.backRaycaster.raycastTarget);
        Assert.True(popUps.timerParent.GetBool("PopUp"));

        // Back closes only the top pop-up. Pressing Yes right after checks that no quit dialog
        // opened while a pop-up remained.
        popUps.Back();
        FrameLoop.Run(0.3f);
        Assert.False(upper.activeSelf);
        Assert.True(lower.activeSelf);
        NPBinding.UI.PressButton(yes);
        Assert.False(FrameLoop.QuitCalled);

        popUps.OpenPopUp(upper);
        popUps.CloseAll();
        FrameLoop.Run(0.3f);
        Assert.False(lower.activeSelf);
        Assert.False(upper.activeSelf);
        Assert.False(popUps.backRaycaster.raycastTarget);
        Assert.False(popUps.timerParent.GetBool("PopUp"));

        // Escape is held for exactly one frame so it counts as one press. With no pop-up open,
        // this asks to quit, and Yes confirms.
        Input.SetKey(KeyCode.Escape, true); // the phone's back button
        FrameLoop.Step();
        Input.SetKey(KeyCode.Escape, false);
        NPBinding.UI.PressButton(yes);
        Assert.True(FrameLoop.QuitCalled);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void QuitDialogNoDoesNotQuitAndMiniGameBlocksIt()
    {
        NPBinding.UI.PressButton("");
        TestScene.Start(() => ReturningPlayer(1));
        PopUpManager popUps = PopUpManager.instance;

        // With nothing open, Back asks to quit, and No must not quit.
        popUps.Back();
        NPBinding.UI.PressButton(LanguageWizard.GetGameText(Game.rowIds.General_No));
        Assert.False(FrameLoop.QuitCalled);

        // While the mini-game UI is active, Back leads to no quit even if Yes is pressed.
        popUps.minigameUI.SetActive(true);
        popUps.Back();
        NPBinding.UI.PressButton(LanguageWizard.GetGameText(Game.rowIds.General_Yes));
        Assert.False(FrameLoop.QuitCalled);
    }

    /// <summary>The player sends the cat of that id through its portal.</summary>
    static void SendCat(int id)
    {
        Kitty kitty = SceneCatController.instance.SkinPerSceneCat[id];
        kitty.OnPointerClick(new PointerEventData(null));
        TestScene.Press(kitty.CatOptionCanvas.gameObject, "PortalButton");
        // The 1.5 seconds let the portal send finish before the caller checks anything.
        FrameLoop.Run(1.5f);
    }

    [Fact]
    public void RateMeOpensPastTwentySixTripsUntilAnsweredLaterOrRated()
    {
        TestScene.Start(delegate
        {
            ReturningPlayer(1);
            // TravelTimes starts at 26, so every trip here is past twenty-six. The three cats sit
            // in room 2 at places 0, 1 and 2.
            PlayerPrefs.SetInt("TravelTimes", 26);
            PlayerPrefs.SetInt("MultiCat_Tutorial", 1);
            for (int i = 0; i < 3; i++)
            {
                PlayerPrefs.SetInt("Cat_" + i, 1);
                PlayerPrefs.SetInt("CatRoom_" + i, 2);
                PlayerPrefs.SetInt("CatPlace_" + i, i);
                for (int j = 0; j < MementoManager.MementoLimit; j++) // whole mementos: each trip brings an item or gold
                    PlayerPrefs.SetInt("Cat_" + i + "Mementos_" + j, 1);
            }
        });
        FrameLoop.Run(2f);
        GameObject rateMe = PopUpManager.instance.rateMe;

        SendCat(0);
        Assert.True(rateMe.activeSelf);
        TestScene.Click(rateMe, "Later");
        Assert.False(rateMe.activeSelf);
        // Later pushes NextRateMoment three days ahead, and the range allows a minute of slack.
        Assert.InRange(DateEvents.GetDate("NextRateMoment"), DateTime.Now.AddDays(3).AddMinutes(-1), DateTime.Now.AddDays(3));
        SendCat(1);
        Assert.False(rateMe.activeSelf);

        // Moving the moment a minute into the past makes the prompt due again on the third trip.
        DateEvents.UpdateDatePair("NextRateMoment", DateTime.Now.AddMinutes(-1)); // three days later
        SendCat(2);
        Assert.True(rateMe.activeSelf);
        TestScene.Click(rateMe, "Rate");
        Assert.False(rateMe.activeSelf);
        // Rate closes the prompt and records Rated as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("Rated"));
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void ConfirmationAnswersYesOrNo()
    {
        TestScene.Start(() => ReturningPlayer(1));
        PopUpManager popUps = PopUpManager.instance;
        GenericConfirmation confirmation = CanvasManager.instance.confirmation;
        string answer = null;
        // Ask takes the question, a yes callback and a no callback, and the captured answer shows
        // which one ran.
        confirmation.Ask("Sure?", () => answer = "yes", () => answer = "no");
        Assert.True(confirmation.gameObject.activeSelf);
        Assert.Equal("Sure?", confirmation.transform.Find("Question").GetComponent<TMPro.TextMeshProUGUI>().text);
        TestScene.Click(confirmation.gameObject, "Yes");
        Assert.Equal("yes", answer);
        Assert.False(confirmation.gameObject.activeSelf);

        confirmation.Ask("Again?", () => answer = "yes", () => answer = "no");
        popUps.CloseAll(); // closing everything answers an open question with no
        Assert.Equal("no", answer);
        Assert.False(confirmation.gameObject.activeSelf);

        // A no that asks a follow-up question leaves that question open.
        confirmation.Ask("Sure?", null, () => confirmation.Ask("Really?", null, null));
        // The dialog must still be active afterwards, so hiding it on No cannot happen after the
        // follow-up Ask.
        TestScene.Click(confirmation.gameObject, "No");
        Assert.True(confirmation.gameObject.activeSelf);
    }

    [Fact]
    public void MenuTogglesAndTabsSwitch()
    {
        TestScene.Start(() => ReturningPlayer(1));
        MenuToggler menu = UnityEngine.Object.FindObjectOfType<MenuToggler>();
        GameObject childMenu = menu.transform.Find("Menu").gameObject;
        DoTweenLooper bounce = menu.GetComponentInChildren<DoTweenLooper>();

        TestScene.Click(menu.gameObject, "MenuButton");
        Assert.True(childMenu.activeSelf);
        // The bounce looper on the menu button stops while the menu is open and resumes once it
        // closes.
        Assert.False(bounce.enabled);
        FrameLoop.Step();

        TabSelector tabs = childMenu.GetComponentInChildren<TabSelector>();
        Tab first = tabs.MainTab;
        Tab second = tabs.transform.Find("Tab_1").GetComponent<Tab>();
        Assert.True(first.Content.activeSelf);
        Assert.False(first.button.enabled);
        // Clicking a tab shows its content, re-enables the other tab's button and moves the
        // selected tab under FrontWindow, while the tab left behind goes back under the selector.
        second.button.OnPointerClick(new PointerEventData(EventSystem.current));
        Assert.True(second.Content.activeSelf);
        Assert.False(first.Content.activeSelf);
        Assert.True(first.button.enabled);
        Assert.Same(tabs.FrontWindow, second.transform.parent);
        Assert.Same(tabs.transform, first.transform.parent);

        first.button.OnPointerClick(new PointerEventData(EventSystem.current));
        Assert.True(first.Content.activeSelf);
        Assert.False(second.Content.activeSelf);
        GameObject store = CanvasManager.instance.StoreWindow;
        TestScene.Click(first.Content, "Store");
        Assert.True(store.activeSelf);
        // A second click on Store closes the window after 0.3 s.
        TestScene.Click(first.Content, "Store");
        FrameLoop.Run(0.3f);
        Assert.False(store.activeSelf);
        Kitty.isInPortal = true; // no window opens while a cat goes through its portal
        TestScene.Click(first.Content, "Store");
        Assert.False(store.activeSelf);

        TestScene.Click(menu.gameObject, "MenuButton");
        Assert.False(childMenu.activeSelf);
        Assert.True(bounce.enabled);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void RadioPlaysIntroThenLoopWithMusicMuted()
    {
        TestScene.Start(() => ReturningPlayer(1));
        BFD_Item reveal = BFDManager.instance.bfdItem;
        BFD_Audio radio = reveal.Audio;
        AudioSource music = SoundManager.instance.Music;

        // Show opens the reveal for a generic item, and within a frame the radio plays its intro
        // and the music is muted.
        reveal.Show(eTheftTypes.GenericItem, 1, 0, 0);
        FrameLoop.Step();
        Assert.True(music.mute);
        Assert.True(radio.intro.isPlaying);
        Assert.False(radio.loop.isPlaying);

        // After radio.Delay the looping clip takes over. The music stays muted until the reveal
        // closes after ShowSeconds.
        FrameLoop.Run(radio.Delay + 0.1f);
        Assert.True(radio.loop.isPlaying);
        Assert.True(radio.loop.loop);
        Assert.True(music.mute);

        FrameLoop.Run(reveal.ShowSeconds);
        Assert.False(reveal.gameObject.activeSelf);
        Assert.False(radio.loop.isPlaying);
        Assert.False(music.mute);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void RadioRestartCancelsTheEarlierLoopStart()
    {
        TestScene.Start(() => ReturningPlayer(1));
        BFD_Audio radio = BFDManager.instance.bfdItem.Audio;
        BFDManager.instance.bfdItem.gameObject.SetActive(true);

        // The two plays are 0.6 Delay apart. At 1.2 Delay the first start would already be due,
        // yet the loop is off. At 1.8 Delay, past the second start at 1.6 Delay, it plays, so a
        // restart cancels the pending start.
        radio.PlayAudio(eSoundClips.Pop_Open);
        FrameLoop.Run(radio.Delay * 0.6f);
        radio.PlayAudio(eSoundClips.Pop_Open);
        FrameLoop.Run(radio.Delay * 0.6f);
        Assert.False(radio.loop.isPlaying);
        FrameLoop.Run(radio.Delay * 0.6f);
        Assert.True(radio.loop.isPlaying);
        Assert.Empty(FrameLoop.Errors);
    }
}
