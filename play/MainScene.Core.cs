/*
 * Builds the scene's shared backbone: camera and drag area, the Managers object and its managers,
 * the canvas with its upper bar and particle targets, a two-tab menu, the chat boxes, the pop-up
 * manager with its confirmation and rate windows, and blank font material packs. The static fields
 * keep the objects that the cats, rooms and mini-game builders read later, so BuildCore has to run
 * before them. Several buttons read their targets only when tapped, which lets those targets be
 * filled in after this method returns.
 */
using HyperStore;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class MainScene
{
    /// <summary>Where coin, gem and album particles fly to (ParticleManager.Targets); the Shop part puts its
    /// counters here.</summary>
    static Transform CoinCounter, GemCounter, BookTarget;
    /// <summary>The tutorial chat box (ChatUI.MainChat's object).</summary>
    static GameObject MainChatBox;
    static GameObject UpperChatBox;
    static CameraFocus Focus;
    static CameraDrag Drag;
    static SoundManager Sound;
    static GameObject Managers;
    static GenericConfirmation Confirmation;
    static MenuToggler Menu;
    /// <summary>The gem dog's manager; the Shop part wires the tap on the dog.</summary>
    static GemDogManager DogManager;
    static TabSelector MenuTabs;

    static void BuildCore()
    {
        // Camera and drag area, outside the canvas.
        Camera camera = Add<Camera>("Main Camera", Root);
        // An orthographic size of 5 is half the view height, so the camera shows 10 world units
        // vertically.
        camera.orthographicSize = 5f;
        Focus = camera.gameObject.AddComponent<CameraFocus>();
        GameObject dragArea = Obj("DragArea", Root);
        dragArea.AddComponent<BoxCollider2D>();
        Drag = dragArea.AddComponent<CameraDrag>();
        Add<EventSystem>("EventSystem", Root);

        // Managers.
        Managers = Obj("Managers", Root);
        Sound = Add<SoundManager>("SoundManager", Managers);
        Sound.Music = Add<AudioSource>("Music", Sound.gameObject);
        Sound.Effects = Add<AudioSource>("Effects", Sound.gameObject);

        GameEmmiterController emitters = Add<GameEmmiterController>("GameEmmiterController", Managers);
        string[] emitterNames = { "Bubbles", "Dirt", "Heart", "Poof", "TapDust", "PoofGemdog" };
        // The array follows emitterNames: Emitters[0] is Bubbles and Emitters[5] is PoofGemdog, so
        // reordering the names reorders the array.
        emitters.Emitters = new ParticleSystem[emitterNames.Length];
        for (int i = 0; i < emitterNames.Length; i++)
        {
            emitters.Emitters[i] = Add<ParticleSystem>(emitterNames[i], emitters.gameObject);
        }
        Add<ScreenTaker>("ScreenTaker", Managers);
        Add<TimerManager>("TimerManager", Managers);
        Add<KleptoNodeManager>("KleptoNodeManager", Managers);
        DogManager = Add<GemDogManager>("GemDogManager", Managers);
        // The gem dog starts as an inactive child of its manager.
        DogManager.GemDog = Obj("GemDog", DogManager.gameObject, false);
        Add<HyperStoreManager>("HyperStoreManager", Managers);
        Add<HyperAds>("HyperAds", Managers);
        Add<CloudSaveManager>("CloudSaveManager", Managers);
        GameInitializer initializer = Add<GameInitializer>("GameInitializer", Managers);
        // Whatever RoomParent holds at this moment is copied into the initializer here and into
        // the canvas below.
        initializer.RoomTransform = RoomParent;
        Add<TutorialCheck>("TutorialCheck", Managers);

        // The canvas.
        Canvas = Add<CanvasManager>("CanvasManager", UI);
        Canvas.RoomParent = RoomParent;
        Canvas.focus = Focus;
        GameObject fader = Obj("Fader", Canvas.gameObject, false);
        fader.AddComponent<RectTransform>();
        // The fader's CanvasGroup starts at alpha 0, so it stays invisible even once its object is
        // switched on.
        Canvas.Fader = fader.AddComponent<CanvasGroup>();
        Canvas.Fader.alpha = 0f;
        Canvas.UpperGroup = Obj("UpperGroup", Canvas.gameObject, false);
        // The three targets are children of the upper group, which starts inactive; the static
        // fields keep them for ParticleManager.Targets and for the book button made in
        // RoomsItemLog.
        CoinCounter = Obj("CoinCounter", Canvas.UpperGroup).transform;
        GemCounter = Obj("GemCounter", Canvas.UpperGroup).transform;
        BookTarget = Obj("BookTarget", Canvas.UpperGroup).transform;
        Canvas.SpecialDealBadge = Obj("SpecialDealBadge", Canvas.UpperGroup, false);
        Canvas.Alerts = new GameObject[7];
        for (int i = 0; i < Canvas.Alerts.Length; i++)
        {
            // Alert i is named after the eAlertType member whose value is i; an index with no
            // named member would print as its number.
            Canvas.Alerts[i] = Obj("Alert_" + (eAlertType)i, Canvas.gameObject, false);
        }
        Canvas.WorldHand = Obj("WorldHand", Root, false);
        // Both hands get empty pose arrays, so no poses are set up here.
        Canvas.WorldHandPoses = new GameObject[0];
        Canvas.Hand = Obj("Hand", Canvas.gameObject, false);
        Canvas.HandPoses = new GameObject[0];

        ParticleManager particles = Add<ParticleManager>("ParticleManager", Managers);
        particles.ParticleSprites = new Sprite[] { Resources.Load<Sprite>("UI/Coin"), Resources.Load<Sprite>("UI/Gem"),
            Resources.Load<Sprite>("UI/Fish"), Resources.Load<Sprite>("UI/Book") };
        // Targets run coin, gem, book in that order.
        particles.Targets = new Transform[] { CoinCounter, GemCounter, BookTarget };

        // The menu bar: a button opening a menu of tabs.
        GameObject menuBar = Obj("MenuBar", Canvas.UpperGroup);
        Menu = menuBar.AddComponent<MenuToggler>();
        GameObject childMenu = Obj("Menu", menuBar, false);
        DoTweenLooper bounce = Add<DoTweenLooper>("MenuAlert", menuBar);
        // ChildMenu and AlertTweenBounce are fields set by name; the child menu starts hidden and
        // MenuButton toggles it.
        SetField(Menu, "ChildMenu", childMenu);
        SetField(Menu, "AlertTweenBounce", bounce);
        ButtonObj("MenuButton", menuBar, Menu.ToggleMenu);
        MenuTabs = Add<TabSelector>("Tabs", childMenu);
        MenuTabs.FrontWindow = Obj("FrontWindow", childMenu).transform;
        Tab[] tabs = new Tab[2];
        GameObject[] menuButtons = new GameObject[2];
        for (int i = 0; i < tabs.Length; i++)
        {
            Button button = ButtonObj("Tab_" + i, MenuTabs.gameObject);
            // tab is declared inside the loop, so each click delegate holds its own tab.
            Tab tab = button.gameObject.AddComponent<Tab>();
            tab.button = button;
            tab.SelectedColor = Color.white;
            tab.UnSelectedColor = Color.gray;
            tab.Content = Obj("Content_" + i, childMenu, false);
            // menuButtons[i] is tab i's content: the Store button goes in tab 0 and the Rooms
            // button in tab 1.
            menuButtons[i] = tab.Content;
            button.onClick.AddListener(delegate { MenuTabs.TriggerTab(tab); });
            tabs[i] = tab;
        }
        MenuTabs.MainTab = tabs[0];
        // The windows are built by later parts; the buttons point at them as the scene file does.
        ButtonObj("Store", menuButtons[0], delegate { PopUps.ToogleMenu(Canvas.StoreWindow); });
        ButtonObj("Rooms", menuButtons[1], delegate { PopUps.ToogleMenu(PopUps.roomUI.gameObject); });

        // Chats.
        ChatUI chat = Add<ChatUI>("ChatUI", UI);
        chat.MainChat = CoreChatBox("MainChat", chat.gameObject);
        chat.UpperChat = CoreChatBox("UpperChat", chat.gameObject);
        MainChatBox = chat.MainChat.gameObject;
        UpperChatBox = chat.UpperChat.gameObject;

        // Pop-ups.
        PopUps = Add<PopUpManager>("PopUpManager", UI);
        PopUps.popUps = new GameObject[0];
        PopUps.popUpsBackToAlbum = new GameObject[0];
        PopUps.backRaycaster = Add<NonDrawingGraphic>("BackRaycaster", PopUps.gameObject);
        PopUps.topBlockRaycaster = Add<NonDrawingGraphic>("TopBlockRaycaster", PopUps.gameObject);
        // timerParent is an Animator on its own UI child; BuildCats hangs the travel slots and
        // paths under its object.
        PopUps.timerParent = Add<Animator>("TimerParent", UI);

        Confirmation = Add<GenericConfirmation>("Confirmation", UI, false);
        // The component's confirmation field points at its own object, which starts inactive.
        SetField(Confirmation, "confirmation", Confirmation.gameObject);
        SetField(Confirmation, "questionLabel", Label("Question", Confirmation.gameObject));
        ButtonObj("Yes", Confirmation.gameObject, Confirmation.Confirm);
        ButtonObj("No", Confirmation.gameObject, Confirmation.Negate);
        // The pop-up manager and the canvas share this one confirmation instance.
        PopUps.confirmationPopUp = Confirmation;
        Canvas.confirmation = Confirmation;

        PopUps.rateMe = Obj("RateMe", UI, false);
        Label("Text", PopUps.rateMe, "Rate us");
        ButtonObj("Rate", PopUps.rateMe, PopUps.RateNow);
        ButtonObj("Later", PopUps.rateMe, PopUps.RateLater);
        PopUps.cloudSaveCompare = Obj("CloudSaveCompare", UI, false);

        // Fonts: blank placeholders are named after their path; the material packs are data assets.
        string[] packs = { "MainFont", "Japan", "Thai", "Korean", "Chinesse", "Russian" };
        // Six packs of ten blank materials, named pack plus index (Japan_3 is material 3 of the
        // Japan pack) and registered as TmProFonts/<pack>/MaterialPack.
        for (int i = 0; i < packs.Length; i++)
        {
            FontMaterialPack pack = new FontMaterialPack();
            pack.name = "MaterialPack";
            pack.materials = new Material[10];
            for (int m = 0; m < pack.materials.Length; m++)
            {
                pack.materials[m] = new Material();
                pack.materials[m].name = packs[i] + "_" + m;
            }
            Resources.Register("TmProFonts/" + packs[i] + "/MaterialPack", pack);
        }
    }

    /// <summary>
    /// Both chat boxes are built the same way: inactive, with a Text label, a hidden Arrow child
    /// and TriggerOnEnable turned off.
    /// </summary>
    static AnimatedGameText CoreChatBox(string name, GameObject parent)
    {
        AnimatedGameText box = Add<AnimatedGameText>(name, parent, false);
        box.label = Label("Text", box.gameObject);
        box.Arrow = Obj("Arrow", box.gameObject, false);
        box.TriggerOnEnable = false;
        return box;
    }
}
