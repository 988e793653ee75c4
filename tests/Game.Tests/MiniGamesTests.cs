/*
 * Drives the four menu mini-games, the bubbles room, swipe input and the open and close rules with
 * simulated input and frames. Input is faked through Input.SetMousePosition and SetMouseButton,
 * with one change per FrameLoop.Step. Collisions are faked by calling the player's private
 * OnTriggerEnter2D through reflection, and StepUntil polls a condition frame by frame. Games are
 * opened by pressing buttons found by name, so a renamed button breaks the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class MiniGamesTests
{
    static void Press(string name)
    {
        // FindObjectsOfType returns only active objects, and First throws
        // InvalidOperationException when none is named so.
        UnityEngine.Object.FindObjectsOfType<Button>().First(b => b.name == name).OnPointerClick(new PointerEventData(null));
    }

    static void OpenFromMenu(MiniGameController.eMiniGameType type)
    {
        // The menu is opened first so that its mini-game buttons are active for Press to find, and
        // the following second lets the game load.
        Press("MenuButton");
        Press("MiniGame_" + type);
        FrameLoop.Run(1f);
    }

    /// <summary>The player's finger: pressed at from, moved to to on the next frame, lifted on the one after.</summary>
    static void Drag(float x, float y, float dx, float dy)
    {
        Input.SetMousePosition(new Vector3(x, y, 0f));
        // Each change gets its own frame, so the input code sees the press, the move and the
        // release on separate updates. A zero offset makes a tap.
        Input.SetMouseButton(0, true);
        FrameLoop.Step();
        Input.SetMousePosition(new Vector3(x + dx, y + dy, 0f));
        FrameLoop.Step();
        Input.SetMouseButton(0, false);
        FrameLoop.Step();
    }

    /// <summary>Plays the physics engine's part: the reward's collider enters the player's trigger.</summary>
    static void Touch(Component player, Component reward)
    {
        // Instance and NonPublic find the private handler. If the player's type has none,
        // GetMethod returns null and the call throws.
        player.GetType().GetMethod("OnTriggerEnter2D", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(player, new object[] { reward.GetComponent<Collider2D>() });
    }

    /// <summary>Steps frames until the condition holds (at most a simulated minute).</summary>
    static void StepUntil(Func<bool> condition)
    {
        // The loop stops after 3000 steps, and the assert then fails if the condition still does
        // not hold.
        for (int i = 0; i < 3000 && !condition(); i++) FrameLoop.Step();
        Assert.True(condition());
    }

    [Theory]
    [InlineData(MiniGameController.eMiniGameType.catcher)]
    [InlineData(MiniGameController.eMiniGameType.sneik)]
    [InlineData(MiniGameController.eMiniGameType.fishing)]
    [InlineData(MiniGameController.eMiniGameType.boxer)]
    public void MiniGameOpensPlaysAndPaysOnClose(MiniGameController.eMiniGameType type)
    {
        TestScene.Start(TestScene.FinishTutorials);
        int coins = Inventory.GetCoinCount();
        OpenFromMenu(type);
        MiniGame game = MiniGameController.CurrentMiniGame;
        Assert.Equal(type, game.type);
        Assert.True(game.gameObject.activeInHierarchy);
        Assert.True(MainScene.PopUps.minigameUI.activeSelf);

        // Play until five points are scored: a coin is won.
        if (type == MiniGameController.eMiniGameType.catcher)
        {
            Minigame_Catcher catcher = (Minigame_Catcher)game;
            // A leftward swipe moves the catcher to lane 0. A fish counts only when it is in that
            // lane and within 0.2 units of the player's height.
            Drag(540f, 960f, -300f, 0f);
            FrameLoop.Run(0.5f);
            Assert.Equal(0, catcher.Player.CurrentTarget);
            float laneX = catcher.Player.Nodes[0].position.x;
            Assert.Equal(laneX, catcher.Player.transform.position.x, 3);
            for (int caught = 0; caught < 5; caught++)
            {
                Minigame_CatcherReward fish = null;
                StepUntil(() => (fish = catcher.Fishes.Find(f => f.IsSpawned && Mathf.Abs(f.transform.position.x - laneX) < 0.01f
                    && Mathf.Abs(f.transform.position.y - catcher.Player.transform.position.y) < 0.2f)) != null);
                Touch(catcher.Player, fish);
            }
        }
        else if (type == MiniGameController.eMiniGameType.sneik)
        {
            Minigame_Sneik sneik = (Minigame_Sneik)game;
            // An upward swipe sets the snake's velocity to Vector2.up. Each fish found above y
            // -100 is touched, with a frame between catches.
            Drag(540f, 900f, 0f, 300f);
            Assert.Equal(Vector2.up, sneik.Player.rBody.velocity);
            for (int caught = 0; caught < 5; caught++)
            {
                Minigame_CatcherReward fish = null;
                StepUntil(() => (fish = UnityEngine.Object.FindObjectsOfType<Minigame_CatcherReward>()
                    .FirstOrDefault(f => f.name == "FishReward" && f.transform.position.y > -100f)) != null);
                Touch(sneik.Player, fish);
                FrameLoop.Step();
            }
        }
        else if (type == MiniGameController.eMiniGameType.fishing)
        {
            Minigame_FishBurger fishing = (Minigame_FishBurger)game;
            for (int bites = 0; bites < 5; bites++)
            {
                // Each bite is answered with a tap once the alert shows and a little after
                // nextFishTrigger.
                StepUntil(() => fishing.Alert.activeSelf && Time.time > fishing.nextFishTrigger + 0.02f);
                Drag(540f, 960f, 0f, 0f);
            }
        }
        else
        {
            Minigame_QuackBoxEnemy duck = ((Minigame_QuackBox)game).Player.Enemy;
            for (int hits = 0; hits < 3; hits++)
            {
                // Each of the three hits waits until the duck is vulnerable, and the tap must
                // leave it damaged.
                StepUntil(() => duck.CurrentState == Minigame_QuackBoxEnemy.eEnemyState.Vulnerable_Left
                    || duck.CurrentState == Minigame_QuackBoxEnemy.eEnemyState.Vulnerable_Right);
                // Open on its left, the right hand strikes (a tap on the right half), and the other way round.
                bool right = duck.CurrentState == Minigame_QuackBoxEnemy.eEnemyState.Vulnerable_Left;
                Drag(right ? 800f : 200f, 960f, 0f, 0f);
                Assert.True(duck.CurrentState == Minigame_QuackBoxEnemy.eEnemyState.Damaged_Left
                    || duck.CurrentState == Minigame_QuackBoxEnemy.eEnemyState.Damaged_Right);
            }
        }
        FrameLoop.Run(1f);
        // No coin is paid during play. The coins arrive only after Close, and at least one is paid
        // here.
        Assert.Equal(coins, Inventory.GetCoinCount());

        Press("Close");
        FrameLoop.Run(1f);
        Assert.False(game.gameObject.activeSelf);
        Assert.False(MainScene.PopUps.minigameUI.activeSelf);
        Assert.False(MiniGameController.OnMiniGame);
        Assert.True(Inventory.GetCoinCount() >= coins + 1);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void TappedBubblesPopForACoin()
    {
        // The bubbles room is saved as the last room, so its game runs from start.
        TestScene.Start(delegate { TestScene.FinishTutorials(); PlayerPrefs.SetInt("LastRoom", MainScene.BubblesRoom); });
        BubblesGame game = UnityEngine.Object.FindObjectOfType<BubblesGame>();
        int coins = Inventory.GetCoinCount();
        // A coin comes after the 6th to the 8th tap; the pool holds eight bubbles.
        for (int taps = 0; taps < 12; taps++)
        {
            Bubble bubble = null;
            StepUntil(() => (bubble = UnityEngine.Object.FindObjectOfType<Bubble>()) != null);
            // A bubble is tapped through its OnTapTurnOnOff, and once inactive it must be back in
            // BubblesQueue.
            bubble.GetComponent<OnTapTurnOnOff>().OnPointerClick(new PointerEventData(null));
            // The pop clip ends, sending its event: the bubble pops back into the pool.
            StepUntil(() => !bubble.gameObject.activeSelf);
            Assert.Contains(bubble, game.BubblesQueue);
        }
        FrameLoop.Run(1f);
        // Twelve taps with a coin every 6 to 8 taps give one or two coins: 12/8 rounds down to 1,
        // and 12/6 is 2.
        Assert.InRange(Inventory.GetCoinCount(), coins + 1, coins + 2);
        Assert.Empty(FrameLoop.Errors);
    }

    [Theory]
    [InlineData(0f, 300f, eSwipeDirection.Up)]
    [InlineData(300f, 300f, eSwipeDirection.UpRight)]
    [InlineData(300f, 0f, eSwipeDirection.Right)]
    [InlineData(300f, -300f, eSwipeDirection.RightDown)]
    [InlineData(0f, -300f, eSwipeDirection.Down)]
    [InlineData(-300f, -300f, eSwipeDirection.DownLeft)]
    [InlineData(-300f, 0f, eSwipeDirection.Left)]
    [InlineData(-300f, 300f, eSwipeDirection.LeftUp)]
    [InlineData(60f, 60f, null)]
    public void DragGivesItsSwipeDirectionAndAShortDragIsATap(float dx, float dy, eSwipeDirection? expected)
    {
        TestScene.Start(TestScene.FinishTutorials);
        InputManager input = MainScene.MiniGames.inputManager;
        List<eSwipeDirection> swipes = new List<eSwipeDirection>();
        int taps = 0;
        // For swipes of 300 units, exactly one direction and no tap must be raised. A 60 by 60
        // drag raises only a tap.
        input.eightDirections += swipes.Add;
        input.tap += delegate { taps++; };
        Drag(540f, 960f, dx, dy);
        if (expected.HasValue)
        {
            Assert.Equal(new[] { expected.Value }, swipes);
            Assert.Equal(0, taps);
        }
        else
        {
            Assert.Empty(swipes);
            Assert.Equal(1, taps);
        }
    }

    [Fact]
    public void SecondGameCannotOpenWhileOneIsOpen()
    {
        TestScene.Start(TestScene.FinishTutorials);
        Press("MenuButton");
        Press("MiniGame_catcher");
        // Another game's button while the first loads, and once it plays.
        MainScene.MiniGames.OpenMiniGame((int)MiniGameController.eMiniGameType.sneik);
        FrameLoop.Run(1f);
        MainScene.MiniGames.OpenMiniGame((int)MiniGameController.eMiniGameType.boxer);
        FrameLoop.Run(1f);
        MiniGame catcher = MiniGameController.CurrentMiniGame;
        Assert.Equal(MiniGameController.eMiniGameType.catcher, catcher.type);
        Assert.Single(UnityEngine.Object.FindObjectsOfType<MiniGame>());

        Press("Close");
        FrameLoop.Run(1f);
        OpenFromMenu(MiniGameController.eMiniGameType.sneik);
        Assert.Equal(MiniGameController.eMiniGameType.sneik, MiniGameController.CurrentMiniGame.type);
        Assert.True(MiniGameController.CurrentMiniGame.gameObject.activeInHierarchy);
        // == uses Unity's equality, which is true for the destroyed catcher after the switch.
        Assert.True(catcher.gameObject == null); // the catcher's object went with it
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void ReopenedSneikReturnsAnEatenFishToItsPoolOnce()
    {
        TestScene.Start(TestScene.FinishTutorials);
        OpenFromMenu(MiniGameController.eMiniGameType.sneik);
        Minigame_Sneik sneik = (Minigame_Sneik)MiniGameController.CurrentMiniGame;
        Press("Close");
        FrameLoop.Run(1f);
        // The pool is copied before reopening, so the eaten fish comes from the first session's
        // list.
        List<Minigame_CatcherReward> pooled = sneik.Fishes.ToList();
        OpenFromMenu(MiniGameController.eMiniGameType.sneik);
        // Reopening the same type reuses the same game object.
        Assert.Same(sneik, MiniGameController.CurrentMiniGame);
        Minigame_CatcherReward fish = null;
        StepUntil(() => (fish = pooled.FirstOrDefault(f => f.IsSpawned && f.transform.position.y > -100f)) != null);
        Touch(sneik.Player, fish);
        // The eaten fish must appear in Fishes exactly once, with no second entry added.
        Assert.Equal(1, sneik.Fishes.Count(f => f == fish));
        Assert.Empty(FrameLoop.Errors);
    }
}
