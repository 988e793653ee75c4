/*
 * Drive the room screens end to end through a started scene. Each test stores preferences inside
 * the TestScene.Start callback, clicks UI objects found by path, and advances time with
 * FrameLoop.Step or FrameLoop.Run. It then checks the inventory, the room controller and the
 * stored keys. Returning sets up a player past the tutorials with rooms 1 and 2 open, so room 3 is
 * the first locked one. Every test ends by asserting that FrameLoop recorded no errors while the
 * frames ran.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class RoomsTests
{
    /// <summary>
    /// Prepares a player who has finished the tutorials and resumes in the given room. It must run
    /// inside the TestScene.Start callback so the scene loads with these keys already stored. The
    /// given room is unlocked as well, so a room beyond 2 is entered as already owned.
    /// </summary>
    static void Returning(int room = 0)
    {
        TestScene.FinishTutorials();
        PlayerPrefs.SetInt("LastRoom", room);
        // The tutorials open the first three rooms.
        for (int i = 1; i < 3; i++) RoomController.UnlockRoom(i);
        RoomController.UnlockRoom(room);
    }

    static string Text(GameObject root, string path)
    {
        // Reads the TextMeshPro text of the child at the slash-separated path. A missing path, or
        // a child without the component, throws and fails the test.
        return root.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }

    [Fact]
    public void RoomSelector_PagesBuysALockedRoomAndEntersAnUnlockedOne()
    {
        TestScene.Start(() => Returning());
        // With 1600 coins, the 1500 price of room 3 leaves 100 after buying, as asserted below.
        Inventory.AddCoins(1600);
        GameObject selector = MainScene.PopUps.roomUI.gameObject;
        MainScene.PopUps.OpenPopUp(selector);
        FrameLoop.Step();
        // Each Next press moves one page on from room 0, so three presses land on room 3, the
        // first locked room.
        for (int i = 0; i < 3; i++)
        {
            TestScene.Click(selector, "Next");
            FrameLoop.Step();
        }
        Assert.Equal(3, LevelPage.mainPage);
        Assert.Equal("1500<sprite=29>", Text(selector, "Price"));
        Assert.True(selector.transform.Find("Lock").gameObject.activeSelf);

        TestScene.Click(selector, "Select");
        // One second covers the purchase and the move into the room; buying also enters it, so
        // CurrentRoomID becomes 3.
        FrameLoop.Run(1f);
        Assert.True(RoomController.IsRoomUnlocked(3));
        Assert.Equal(100, Inventory.GetCoinCount());
        Assert.Equal(3, RoomController.CurrentRoomID);

        // The selector closes on entering a room, so it is opened again before paging back.
        MainScene.PopUps.OpenPopUp(selector);
        FrameLoop.Step();
        TestScene.Click(selector, "Previous");
        FrameLoop.Step();
        Assert.Equal(2, LevelPage.mainPage);
        // Room 2 was unlocked by Returning, so its page shows no lock.
        Assert.False(selector.transform.Find("Lock").gameObject.activeSelf);
        TestScene.Click(selector, "Previous");
        FrameLoop.Step();
        TestScene.Click(selector, "Select");
        FrameLoop.Run(1f);
        Assert.Equal(1, RoomController.CurrentRoomID);
        Assert.Equal(1, PlayerPrefs.GetInt("LastRoom"));
        Assert.False(selector.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void RoomSelector_TooFewCoinsLeavesTheRoomLocked()
    {
        TestScene.Start(() => Returning());
        // 1499 coins is one short of the 1500 price of room 3.
        Inventory.AddCoins(1499);
        GameObject selector = MainScene.PopUps.roomUI.gameObject;
        MainScene.PopUps.OpenPopUp(selector);
        FrameLoop.Step();
        // ForceToPage jumps straight to the page, without the three Next presses of the previous
        // test.
        MainScene.PopUps.roomUI.ForceToPage(3);
        FrameLoop.Step();
        TestScene.Click(selector, "Select");
        FrameLoop.Run(1f);
        // The refused purchase changes nothing: the room stays locked, no coins are taken and the
        // player stays in room 0, yet the selector still closes.
        Assert.False(RoomController.IsRoomUnlocked(3));
        Assert.Equal(1499, Inventory.GetCoinCount());
        Assert.Equal(0, RoomController.CurrentRoomID);
        Assert.False(selector.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void RoomItems_ShowUnlockedOnesAndTheLogListsThemWithDescriptions()
    {
        TestScene.Start(() =>
        {
            Returning();
            ItemManager.UnlockItem(1, 0);
            ItemManager.UnlockItem(5, 0);
        });
        // The item node's children are indexed by item id, so children 1 and 5 are the two items
        // unlocked in room 0 above, and locked child 0 stays inactive.
        Transform items = RoomController.CurrentRoom.ItemNode.transform;
        Assert.True(items.GetChild(1).gameObject.activeSelf);
        Assert.True(items.GetChild(5).gameObject.activeSelf);
        Assert.False(items.GetChild(0).gameObject.activeSelf);
        Assert.True(items.GetChild(1).GetComponent<SpriteRenderer>().enabled);

        MainScene.PopUps.OpenPopUp(MainScene.ItemLog);
        FrameLoop.Step();
        // Two of the 23 items of room 0 are unlocked.
        Assert.Equal("2/23", Text(MainScene.ItemLog, "ItemCount"));
        ItemSlot[] slots = MainScene.ItemLog.GetComponentsInChildren<ItemSlot>();
        // The log lists unlocked items first in id order, then locked ones starting from id 0,
        // which stays marked locked.
        Assert.Equal(new[] { 1, 5, 0 }, slots.Take(3).Select(s => s.ItemId).ToArray());
        Assert.False(slots[2].unlocked);
        // Clicking the second slot, item 5, shows its description. The description must be
        // non-empty, so the equality proves more than two blank labels.
        slots[1].GetComponent<Button>().OnPointerClick(new PointerEventData(null));
        string description = Text(MainScene.ItemLog, "Description");
        Assert.Equal(ItemManager.GetItemDescription(5, 0), description);
        Assert.NotEqual("", description);

        TestScene.Click(MainScene.ItemLog, "Next");
        FrameLoop.Step();
        Assert.Equal(9, slots[0].ItemId);
        TestScene.Click(MainScene.ItemLog, "RoomDropDown/Open");
        // Choosing room 2 in the dropdown recounts for that room: none of its 50 items are
        // unlocked.
        TestScene.Click(MainScene.ItemLog, "RoomDropDown/List/Room_2");
        Assert.Equal("0/50", Text(MainScene.ItemLog, "ItemCount"));
        // Destroying the log must leave the static PageChanged event with no handler; Step lets
        // the destroy take effect before the check.
        UnityEngine.Object.Destroy(MainScene.ItemLog);
        FrameLoop.Step();
        Assert.Null(ItemLogPage.PageChanged); // nothing listens for a destroyed log's pages
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void RoomItems_AnItemFoundWhileInTheRoomAppears()
    {
        TestScene.Start(() => Returning());
        // Child 3 of the item node stands for item 3, which is hidden while the item is locked.
        GameObject node = RoomController.CurrentRoom.ItemNode.transform.GetChild(3).gameObject;
        Assert.False(node.activeSelf);
        ItemManager.UnlockItem(3, 0);
        // Unlocking alone leaves the scene as it is. UpdateItem refreshes that one child, and a
        // second of frames lets it finish appearing.
        RoomController.CurrentRoom.UpdateItem(3);
        FrameLoop.Run(1f);
        Assert.True(node.activeSelf);
        Assert.True(node.GetComponent<SpriteRenderer>().enabled);
        Assert.Empty(FrameLoop.Errors);
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(0, false)]
    [InlineData(1, true)]
    [InlineData(1, false)]
    [InlineData(2, true)]
    [InlineData(2, false)]
    [InlineData(3, true)]
    [InlineData(3, false)]
    [InlineData(4, true)]
    [InlineData(4, false)]
    [InlineData(5, true)]
    [InlineData(5, false)]
    public void RoomPuzzles_RightCodePlaysTheRoomsSceneAndAWrongOneResets(int puzzleId, bool right)
    {
        // Each puzzle id runs in the room with the same number, so the room is both the started
        // room and the suffix of the RoomSecret_ key.
        int room = puzzleId;
        TestScene.Start(() =>
        {
            Returning(room);
            // Locked item nodes are inactive, so item 22 is unlocked to make the shed's
            // Items/Item_22 clickable.
            ItemManager.UnlockItem(22, 0);
            PlayerPrefs.SetInt("SafeBoxTutorialScene", 1);
        });
        GameObject window = MainScene.Canvas.RoomPuzzleWindow;
        // The shed's puzzle is its safe; the other rooms' puzzles open from their puzzle object.
        if (room == 0) TestScene.Click(RoomController.CurrentRoom.gameObject, "Items/Item_22");
        else RoomController.CurrentRoom.transform.Find("PuzzleTap").GetComponent<OnTapTurnOnOff>().OnPointerClick(new PointerEventData(null));
        // One frame lets the puzzle window open before its RoomPuzzle is looked up.
        FrameLoop.Step();
        RoomPuzzle puzzle = window.GetComponentInChildren<RoomPuzzle>();
        Assert.True(window.activeSelf);

        if (puzzleId == 3)
        {
            // Puzzle 3 takes a single chip press: Node_4/Chip_5 solves it, and Node_2/Chip_4 is a
            // wrong choice.
            TestScene.Click(puzzle.gameObject, right ? "Node_4/Chip_5" : "Node_2/Chip_4");
        }
        else if (puzzleId == 4)
        {
            // Each dropping is dragged onto its slot, as the event system sends begin-drag, drop and end-drag.
            int[] ids = right ? new[] { 0, 3, 6, 2, 1, 0, 5, 4 } : new[] { 0, 4, 6, 2, 1, 0, 5, 3 };
            // Index i of ids is the slot number, and its value is the dropping placed there; 0
            // leaves the slot empty and is skipped. The wrong order swaps droppings 3 and 4
            // between slots 1 and 7.
            PointerEventData drag = new PointerEventData(EventSystem.current);
            for (int i = 0; i < ids.Length; i++)
            {
                if (ids[i] == 0) continue;
                EventTrigger piece = puzzle.transform.Find("Poop_" + ids[i]).GetComponent<EventTrigger>();
                piece.OnBeginDrag(drag);
                // One frame after the begin-drag lets the piece start its drag before it is
                // dropped on the slot.
                FrameLoop.Step();
                puzzle.transform.Find("Slot_" + i).GetComponent<EventTrigger>().OnDrop(drag);
                piece.OnEndDrag(drag);
            }
            // A wrong placement is cleared with the Cross button, while the right one completes on
            // its own.
            if (!right) TestScene.Click(puzzle.gameObject, "Cross");
        }
        else
        {
            int[] code;
            // The second entry of every code is 3, 0, 4 or 2, never 1, so overwriting it with 1
            // always gives a wrong code.
            if (puzzleId == 1) code = new[] { 4, 3, 1, 0, 2, 1 };
            else if (puzzleId == 2) code = new[] { 2, 0, 6, 1, 4, 0 };
            else if (puzzleId == 5) code = new[] { 2, 4, 1, 3, 2 };
            else code = new[] { 0, 2, 3, 3, 2, 0 };
            if (!right) code[1] = 1;
            foreach (int c in code)
            {
                TestScene.Click(puzzle.gameObject, "Code_" + c);
                // 0.6 seconds per entry lets each press's feedback play before the next press.
                FrameLoop.Run(0.6f);
            }
        }

        // 13 seconds leave time for the solved room's scene to play and the window to close; 1.5
        // seconds cover a wrong code's reset, with the window still open.
        FrameLoop.Run(right ? 13f : 1.5f);
        Assert.Empty(FrameLoop.Errors);
        // The RoomSecret_ key for the room reads 1 only after a solve.
        Assert.Equal(right ? 1 : 0, PlayerPrefs.GetInt("RoomSecret_" + room));
        Assert.Equal(!right, window.activeSelf);
        Assert.True(MainScene.Canvas.gameObject.activeSelf);
        if (right)
        {
            Assert.True(MainScene.PopUps.roomUI.secretBadgeSprite.activeSelf);
        }
        else
        {
            // The puzzle is ready for a new try: code entries and placed pieces are cleared (room 5's tune
            // feedback stays in view, back to white).
            Assert.All(puzzle.GetComponentsInChildren<Image>(true).Where(i => i.name.StartsWith("Pearl")), p => Assert.True(puzzle is RoomPuzzle_05
                ? p.gameObject.activeSelf && p.color == Color.white : !(p.gameObject.activeSelf || p.color == Color.red)));
            // The bathroom puzzle also empties its drop slots, so each slot then reports id 0.
            if (puzzle is RoomPuzzle_Bathroom)
                Assert.All(((RoomPuzzle_Bathroom)puzzle).slots, s => Assert.Equal(0, s.GetID()));
        }
    }

    [Fact]
    public void DroppingsPayWhenTappedAndCountDown()
    {
        TestScene.Start(() =>
        {
            Returning();
            DateEvents.UpdateDatePair("LastTimeInRoom_0", UnbiasedTime.Instance.Now().AddMinutes(-20));
            PlayerPrefs.SetInt("PoopsInRoom_0", 0);
        });
        // Twenty minutes away, with no droppings stored, fill the room up to the cap of five.
        SceneCoin[] droppings = UnityEngine.Object.FindObjectsOfType<SceneCoin>();
        Assert.Equal(5, droppings.Length);
        int coins = Inventory.GetCoinCount();
        // Tapping one dropping pays one coin, lowers PoopsInRoom_0 from 5 to 4 and hides the
        // tapped dropping.
        droppings[0].OnPointerClick(new PointerEventData(null));
        FrameLoop.Run(1f);
        Assert.Equal(coins + 1, Inventory.GetCoinCount());
        Assert.Equal(4, PlayerPrefs.GetInt("PoopsInRoom_0"));
        Assert.False(droppings[0].gameObject.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    /// <summary>One dropping per minute per unlocked room (three here, four with the kitchen bought), at most
    /// five; none while blocked.</summary>
    [Theory]
    [InlineData(7, 4, false, 1)]
    [InlineData(2, 3, false, 0)]
    [InlineData(20, 3, true, 0)]
    public void Droppings_FollowMinutesAwayUnlessBlocked(int minutes, int rooms, bool blocked, int expected)
    {
        // Worked cases: 7 minutes with 4 rooms gives 7/4, so one dropping. 2 minutes with 3 rooms
        // gives none. 20 minutes with 3 rooms would reach the cap of five, but PoopBlocked leaves
        // none.
        TestScene.Start(() =>
        {
            Returning();
            if (rooms > 3) RoomController.UnlockRoom(3);
            if (blocked) PlayerPrefs.SetInt("PoopBlocked", 1);
            DateEvents.UpdateDatePair("LastTimeInRoom_0", UnbiasedTime.Instance.Now().AddMinutes(-minutes).AddSeconds(-5));
            PlayerPrefs.SetInt("PoopsInRoom_0", 0);
        });
        Assert.Equal(expected, UnityEngine.Object.FindObjectsOfType<SceneCoin>().Length);
    }
}
