/*
 * Builds the mini-games: the controller and its input manager, the shared in-game UI, one menu
 * button per game, and four game prefabs registered under MiniGames/ by name. Each game builder
 * makes a prefab root, lays out its player and rewards at fixed local positions, then calls MgGame
 * to add the game component and background, and finally links the player and rewards into the
 * game. BuildMiniGames relies on Managers, PopUps, MenuTabs and Menu from BuildCore, so it must
 * run after it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainScene
{
    /// <summary>Opens and closes the mini-games; the menu's mini-game buttons call it.</summary>
    public static MiniGameController MiniGames;

    static void BuildMiniGames()
    {
        MiniGames = Add<MiniGameController>("MiniGameController", Managers);
        MiniGames.inputManager = Add<InputManager>("InputManager", Managers);
        MiniGames.miniGameUI = MgUI();
        // The pop-up manager keeps the UI's object as minigameUI, the same UI the controller
        // holds.
        PopUps.minigameUI = MiniGames.miniGameUI.gameObject;

        // The entry points: one button a game in the menu, which closes the menu and opens the game.
        GameObject childMenu = MenuTabs.transform.parent.gameObject;
        GameObject group = Obj("MiniGames", childMenu);
        for (int i = 1; i <= 4; i++)
        {
            // A copy of i for each iteration, so each delegate opens its own game and not the
            // loop's final value 5.
            int type = i;
            // Each button is named after the eMiniGameType member whose value is i, and a tap
            // hides the menu before the game opens.
            ButtonObj("MiniGame_" + (MiniGameController.eMiniGameType)i, group, delegate
            {
                Menu.HideMenu();
                MiniGames.OpenMiniGame(type);
            });
        }

        // Each prefab is built in code and registered under the path shown, one per game type.
        Resources.Register("MiniGames/MiniGame_Catcher", MgCatcher());
        Resources.Register("MiniGames/MiniGame_Sneik", MgSneik());
        Resources.Register("MiniGames/MiniGame_Fishing", MgFishing());
        Resources.Register("MiniGames/MiniGame_Boxer", MgBoxer());
    }

    static MiniGameUI MgUI()
    {
        GameObject go = Obj("MiniGameUI", UI, false);
        MiniGameUI ui = go.AddComponent<MiniGameUI>();
        // CleanColor is white at 40% alpha; FilledColor is opaque (1, 0.8, 0.2).
        ui.CleanColor = new Color(1f, 1f, 1f, 0.4f);
        ui.FilledColor = new Color(1f, 0.8f, 0.2f, 1f);
        GameObject nodes = Obj("ScoreNodes", go);
        // Five score nodes, each an Image background with an Icon child image.
        ui.ScoreNodes = new MiniGameNode[5];
        for (int i = 0; i < ui.ScoreNodes.Length; i++)
        {
            MiniGameNode node = Add<MiniGameNode>("ScoreNode_" + i, nodes);
            node.Background = node.gameObject.AddComponent<Image>();
            node.Renderer = Add<Image>("Icon", node.gameObject);
            ui.ScoreNodes[i] = node;
        }
        ui.ScoreGoalNode = Add<Image>("ScoreGoal", go);
        ui.ScoreGoalNode.sprite = Resources.Load<Sprite>("MiniGames/UI/Coin");
        ui.instructionsIMG = Add<Image>("Instructions", go);
        // Five instruction sprites, Instructions_0 to Instructions_4; scoreItem stays an empty
        // array.
        ui.instructionSprites = new Sprite[5];
        for (int i = 0; i < ui.instructionSprites.Length; i++)
        {
            ui.instructionSprites[i] = Resources.Load<Sprite>("MiniGames/UI/Instructions_" + i);
        }
        ui.scoreItem = new Sprite[0];
        ui.label = Label("Instructions", ui.instructionsIMG.gameObject);

        ui.catFace = CatFace(go, false);

        // The upper bar's store button is the currency button; it is off while a mini-game plays.
        ui.currency = StoreButton;

        // The method group is read now, so MiniGames must already exist, which holds because it is
        // assigned before MgUI is called.
        ButtonObj("Close", go, MiniGames.CallCloseMiniGame);
        return ui;
    }

    static T MgGame<T>(GameObject root, MiniGameController.eMiniGameType type) where T : MiniGame
    {
        // The background path uses the enum name: type catcher loads MiniGames/catcher/Background.
        Obj("Background", root).AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MiniGames/" + type + "/Background");
        T game = root.AddComponent<T>();
        game.type = type;
        return game;
    }

    static SpriteRenderer MgSprite(string name, GameObject parent, string art, Vector3 position, bool active = true)
    {
        // Loads the sprite from the art path and sets the local position; active false makes the
        // object start hidden.
        SpriteRenderer renderer = Add<SpriteRenderer>(name, parent, active);
        renderer.sprite = Resources.Load<Sprite>(art);
        renderer.transform.localPosition = position;
        return renderer;
    }

    /// <summary>Pooled rewards named as the players' triggers expect (FishReward, CoinReward), not spawned.</summary>
    static List<Minigame_CatcherReward> MgRewards(string name, GameObject parent, int count, string art)
    {
        List<Minigame_CatcherReward> list = new List<Minigame_CatcherReward>();
        for (int i = 0; i < count; i++)
        {
            // All rewards of one list share a name and start inactive, each with a collider,
            // renderer and sprite.
            GameObject go = Obj(name, parent, false);
            go.AddComponent<BoxCollider2D>();
            Minigame_CatcherReward reward = go.AddComponent<Minigame_CatcherReward>();
            reward.spriteRenderer = go.AddComponent<SpriteRenderer>();
            reward.spriteRenderer.sprite = Resources.Load<Sprite>(art);
            // Two speed curves: a straight line from 0 to 1, and one that is only at 0.4 at time
            // 0.6 before reaching 1, so it starts slower.
            reward.fishSpeed = new AnimationCurve[] { AnimationCurve.Linear(0f, 0f, 1f, 1f),
                new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.6f, 0.4f), new Keyframe(1f, 1f)) };
            list.Add(reward);
        }
        return list;
    }

    static GameObject MgCatcher()
    {
        GameObject root = GameObject.CreatePrefab("MiniGame_Catcher");
        GameObject player = Obj("Player", root);
        GameObject lanes = Obj("Lanes", root);
        GameObject places = Obj("SpawnPlaces", root);
        GameObject rewards = Obj("Rewards", root);
        Transform[] nodes = new Transform[3];
        Transform[] spawns = new Transform[3];
        // Lane i and spawn i share the x (i - 1) * 1.2, giving -1.2, 0 and 1.2; lanes sit at y
        // -2.5 and spawns above them at y 4.
        for (int i = 0; i < 3; i++)
        {
            nodes[i] = Obj("Lane_" + i, lanes).transform;
            nodes[i].localPosition = new Vector3((i - 1) * 1.2f, -2.5f, 0f);
            spawns[i] = Obj("Spawn_" + i, places).transform;
            spawns[i].localPosition = new Vector3((i - 1) * 1.2f, 4f, 0f);
        }
        // The player starts on lane 1's position, the middle of the three.
        player.transform.localPosition = new Vector3(0f, -2.5f, 0f);
        // The fish and coin carried by the player start hidden.
        GameObject fish = MgSprite("Fish", player, "MiniGames/catcher/Fish", Vector3.zero, false).gameObject;
        GameObject coin = MgSprite("Coin", player, "MiniGames/catcher/Coin", Vector3.zero, false).gameObject;
        player.AddComponent<BoxCollider2D>();
        MiniGame_CatcherPlayer catcher = player.AddComponent<MiniGame_CatcherPlayer>();
        catcher.spRenderer = player.AddComponent<SpriteRenderer>();
        catcher.SpeedCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
        catcher.speed = 4f;
        catcher.Nodes = nodes;
        catcher.idleAnimation = new Sprite[] { Resources.Load<Sprite>("MiniGames/catcher/Idle_0"), Resources.Load<Sprite>("MiniGames/catcher/Idle_1") };
        catcher.hugSprite = Resources.Load<Sprite>("MiniGames/catcher/Hug");
        catcher.fish = fish;
        catcher.coin = coin;

        Minigame_Catcher game = MgGame<Minigame_Catcher>(root, MiniGameController.eMiniGameType.catcher);
        game.Player = catcher;
        game.SpawnPlaces = spawns;
        // Pools of four fish and two coins.
        game.Fishes = MgRewards("FishReward", rewards, 4, "MiniGames/catcher/Fish");
        game.Coins = MgRewards("CoinReward", rewards, 2, "MiniGames/catcher/Coin");
        return root;
    }

    static GameObject MgSneik()
    {
        GameObject root = GameObject.CreatePrefab("MiniGame_Sneik");
        GameObject player = Obj("Player", root);
        GameObject rewards = Obj("Rewards", root);
        GameObject cat = Obj("Cat", player);
        CatBody(cat);
        cat.AddComponent<Animator>();
        BFDKitty kitty = cat.AddComponent<BFDKitty>();
        player.AddComponent<BoxCollider2D>();
        Minigame_SneikPlayer sneik = player.AddComponent<Minigame_SneikPlayer>();
        sneik.rBody = player.AddComponent<Rigidbody2D>();
        sneik.cats = new BFDKitty[] { kitty };
        // Movement bounds run from -1.4 to 1.4 in x and -1.1 to 1.3 in y, a box 2.8 wide and 2.4
        // high that reaches 0.2 further up than down.
        sneik.MinX = -1.4f;
        sneik.MaxX = 1.4f;
        sneik.MinY = -1.1f;
        sneik.MaxY = 1.3f;

        Minigame_Sneik game = MgGame<Minigame_Sneik>(root, MiniGameController.eMiniGameType.sneik);
        game.Player = sneik;
        game.Fishes = MgRewards("FishReward", rewards, 4, "MiniGames/sneik/Fish");
        game.Coins = MgRewards("CoinReward", rewards, 2, "MiniGames/sneik/Coin");
        return root;
    }

    static GameObject MgFishing()
    {
        GameObject root = GameObject.CreatePrefab("MiniGame_Fishing");
        GameObject player = Obj("Player", root);
        GameObject rod = Obj("Rod", player);
        Transform endStick = Obj("EndStick", rod).transform;
        // The rod's end sits at (1, 1) in rod space, the bobber at (1.5, -1.5), and the alert just
        // above the bobber at y -0.8.
        endStick.localPosition = new Vector3(1f, 1f, 0f);
        Transform bobber = MgSprite("Bobber", player, "MiniGames/fishing/Bobber", new Vector3(1.5f, -1.5f, 0f)).transform;
        GameObject alert = MgSprite("Alert", root, "MiniGames/fishing/Alert", new Vector3(1.5f, -0.8f, 0f), false).gameObject;
        GameObject rewards = Obj("Rewards", root);
        Minigame_FishBurgerPlayer fisher = player.AddComponent<Minigame_FishBurgerPlayer>();
        fisher.StringRod = Add<LineRenderer>("Line", player);
        fisher.Rod = rod.transform;
        fisher.EndStick = endStick;
        fisher.Bobber = bobber;
        fisher.CatRenderer = MgSprite("Cat", player, "MiniGames/fishing/Cat_Idle", Vector3.zero);
        // IdleSprite is whatever sprite the Cat_Idle load gave the renderer.
        fisher.IdleSprite = fisher.CatRenderer.sprite;
        fisher.PullSprite = Resources.Load<Sprite>("MiniGames/fishing/Cat_Pull");

        Minigame_FishBurger game = MgGame<Minigame_FishBurger>(root, MiniGameController.eMiniGameType.fishing);
        game.Player = fisher;
        game.Alert = alert;
        // Fishes and Coins are added to rather than assigned, so they must already be lists on the
        // new component; each gets exactly one reward.
        game.Fishes.Add(MgSprite("FishReward", rewards, "MiniGames/fishing/Fish", Vector3.zero).gameObject.AddComponent<Minigame_FishBurgerReward>());
        game.Coins.Add(MgSprite("CoinReward", rewards, "MiniGames/fishing/Coin", Vector3.zero).gameObject.AddComponent<Minigame_FishBurgerReward>());
        // Each reward's renderer is the one MgSprite added to the same object.
        game.Fishes[0].spriteRenderer = game.Fishes[0].GetComponent<SpriteRenderer>();
        game.Coins[0].spriteRenderer = game.Coins[0].GetComponent<SpriteRenderer>();
        return root;
    }

    static GameObject MgBoxer()
    {
        GameObject root = GameObject.CreatePrefab("MiniGame_Boxer");
        GameObject player = Obj("Player", root);
        GameObject duck = Obj("Duck", root);
        duck.transform.localPosition = new Vector3(0f, 1f, 0f);
        // The duck stands at (0, 1); the hands start hidden at x -0.6 and 0.6, y 0.5.
        GameObject left = MgSprite("LeftHand", player, "MiniGames/boxer/LeftHand", new Vector3(-0.6f, 0.5f, 0f), false).gameObject;
        GameObject right = MgSprite("RightHand", player, "MiniGames/boxer/RightHand", new Vector3(0.6f, 0.5f, 0f), false).gameObject;
        duck.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MiniGames/boxer/Duck");
        Minigame_QuackBoxEnemy enemy = duck.AddComponent<Minigame_QuackBoxEnemy>();
        enemy.MainAnimator = duck.AddComponent<Animator>();
        Minigame_QuackBoxPlayer boxer = player.AddComponent<Minigame_QuackBoxPlayer>();
        boxer.GameAnimator = player.AddComponent<Animator>();
        // The boxer holds the duck's enemy component directly, and the duck's Animator is its
        // MainAnimator.
        boxer.Enemy = enemy;
        boxer.LeftHand = left;
        boxer.RightHand = right;

        Minigame_QuackBox game = MgGame<Minigame_QuackBox>(root, MiniGameController.eMiniGameType.boxer);
        game.Player = boxer;
        game.ParticleSprite = Resources.Load<Sprite>("MiniGames/boxer/Star");
        return root;
    }
}
