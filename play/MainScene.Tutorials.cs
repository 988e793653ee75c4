using UnityEngine;
using UnityEngine.UI;
using rowIds = Google2u.Game.rowIds;

public static partial class MainScene
{
    static void BuildTutorials()
    {
        GameObject tutorials = Obj("Tutorials", UI);

        // Lobby: the album the guide cat hands over, turned by any tap on the screen.
        TutorialStep_Lobby lobby = Add<TutorialStep_Lobby>("TutorialStep_Lobby", tutorials, false);
        lobby.focus = Focus;
        lobby.graphic = Add<NonDrawingGraphic>("TapArea", lobby.gameObject);
        lobby.graphic.raycastTarget = false;
        lobby.Pages = new Sprite[3];
        for (int i = 0; i < lobby.Pages.Length; i++)
        {
            lobby.Pages[i] = Resources.Load<Sprite>("Tutorial/AlbumPage_" + i);
        }
        lobby.BookPage = Add<Image>("BookPage", lobby.gameObject, false);
        lobby.BookPage.sprite = lobby.Pages[0];

        // Garden: driven by the slot and reveal events; its object is only switched on for its short waits.
        TutorialStep_Garden garden = Add<TutorialStep_Garden>("TutorialStep_Garden", tutorials, false);
        garden.drag = Focus;
        garden.ThirdTutorialSteep = lobby;
        garden.SwipeTutorial = Obj("SwipeTutorial", garden.gameObject, false);

        // Shed: TutorialStart_01 (intro, first trip) -> TutorialPortal_02 -> TutorialBFDEntry_04; the pet step
        // TutorialPortal_06 is started by the fifth item (TutorialStart_01.FeedTutorialStep).
        // The stage's group step is TutorialCheck.FirstStep: starting it switches on TutorialStart_01, which starts
        // itself in its Start, so the first chat is started once.
        TutorialStep shed = Add<TutorialStep>("shed", tutorials, false);
        TutorialPortal_06 pet = Add<TutorialPortal_06>("TutorialPortal_06", shed.gameObject, false);
        pet.focus = Focus;
        TutorialBFDEntry_04 bfdEntry = Add<TutorialBFDEntry_04>("TutorialBFDEntry_04", shed.gameObject, false);
        bfdEntry.focus = Focus;
        TutorialPortal_02 portal = Add<TutorialPortal_02>("TutorialPortal_02", shed.gameObject, false);
        portal.NextStep = bfdEntry;

        TutorialStart_01 start = Add<TutorialStart_01>("TutorialStart_01", shed.gameObject);
        start.NextStep = portal;
        start.FeedTutorialStep = pet;
        start.focus = Focus;
        start.rows = new rowIds[] { rowIds.Tutorial_Shed_1, rowIds.Tutorial_Shed_2, rowIds.Tutorial_Shed_3 };
        start.IntroColor = Color.black;
        start.FadeIntroColor = new Color(0f, 0f, 0f, 0f);
        start.FadeIntro = Add<Image>("FadeIntro", start.gameObject);
        start.FadeIntro.color = start.IntroColor;
        start.Eyes = Add<Image>("Eyes", start.FadeIntro.gameObject);
        start.Mouth = Add<Image>("Mouth", start.FadeIntro.gameObject);
        start.ChatUIMainBox = MainChatBox;

        // The language choice, shown over the first chat when the device's language is not one of the game's: each button sets the language, closes the pop-up and starts the first chat again in that language.
        GameObject languagePopUp = Obj("LanguagePopUp", UI, false);
        Settings settings = SettingsWindow.GetComponent<Settings>();
        Button english = ButtonObj("English", languagePopUp, settings.SetEnglish);
        Button spanish = ButtonObj("Spanish", languagePopUp, settings.SetSpanish);
        foreach (Button button in new Button[] { english, spanish })
        {
            button.onClick.AddListener(delegate { languagePopUp.SetActive(false); });
            button.onClick.AddListener(start.StartStep);
        }
        start.LanguagePopUp = languagePopUp;

        // The safe of the shed (item 22) shows the hand and its chat the first time it is there; tapping it opens
        // the safe's code window (CanvasManager.SafeWindow, the room puzzle window).
        GameObject safe = Resources.Load<GameObject>("Rooms/Room_0").transform.Find("Items/Item_22").gameObject;
        SafeBoxTutorial safeTutorial = safe.AddComponent<SafeBoxTutorial>();
        safe.AddComponent<BoxCollider2D>();
        Button safeButton = safe.AddComponent<Button>();
        safeButton.onClick.AddListener(safeTutorial.DisableHand);
        safeButton.onClick.AddListener(safe.AddComponent<OpenCanvas>().OpenSafeBox);

        TutorialCheck check = Managers.GetComponentInChildren<TutorialCheck>(true);
        check.FirstStep = shed;
        check.SecondStep = garden;
        check.ThirdStep = lobby;
    }
}
