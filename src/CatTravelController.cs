/*
 * Chooses what a cat brings back from a trip and when it returns, and records finished trips.
 * Travel checks for a free CatSlot and hands it to SendCatSteal. SendCatSteal rolls a weighted
 * reward type from GetRandomTheftType, overrides the roll when one type has repeated too often,
 * and passes the slot to one of the three Schedule methods. Each Schedule method fills the slot
 * with the cat, the return time, the stolen object and the origin room. Streak state and one-time
 * flags live in PlayerPrefs, while the trip count lives in HyperSave and drives the return delay
 * and several one-time events.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Analytics;

public static class CatTravelController 
{
    public delegate void CatTravelEvent(int ID);
    public static CatTravelEvent CatWentToSteal;
    public static CatTravelEvent CatIsBackFromSteal;

    /// <summary>
    /// Index of the top tier. Every drop and streak table has one entry per tier 0..4, and at this
    /// tier item rewards are left out of the roll.
    /// </summary>
    private static int MaxRewardLevel = 4;
    /// <summary>
    /// Relative weights per tier, not percentages: the roll sums only the entries of the types
    /// still available.
    /// </summary>
    private static int[] ItemDropValues = {55, 40, 20, 35, 35 };
    private static int[] MementoDropValues = { 20, 30, 30, 25, 25 };
    private static int[] GoldDropValues = {25, 30, 50, 40, 40 };

    /// <summary>
    /// Per-tier limits on STREAK_COUNT before a repeated item or gold result is diverted to another
    /// type.
    /// </summary>
    private static int[] IteamStreakLimit = { 5, 4, 5, 5, 5 };
    private static int[] GoldStreakLimit = { 3, 4, 2, 5, 5 };
    /// <summary>
    /// Tier from the share of items unlocked across unlocked rooms, as an integer percent. Example:
    /// 30 of 120 items gives 25, which is under 50, so tier 1. Only when every item in all unlocked
    /// rooms is owned does it reach 4.
    /// </summary>
    private static int RewardLevel
    {
        get
        {
            int totalItems = 0;
            int currentItems = 0;
            int unlockedPercent = 0;
            for (int i = 0; i < RoomController.TotalRooms; i++)
            {
                if (RoomController.IsRoomUnlocked(i))
                {
                    totalItems += ItemManager.RoomItemLimit[i];
                    currentItems += ItemManager.GetUnlockedItems(i).Count;
                }
            }
            unlockedPercent = (currentItems * 100) / totalItems;
            if (unlockedPercent < 20)
            {
                return 0;
            }
            if (unlockedPercent < 50)
            {
                return 1;
            }
            if (unlockedPercent < 85)
            {
                return 2;
            }
            if (unlockedPercent < 100)
            {
                return 3;
            }
            return MaxRewardLevel;
        }
    }
    public static int TravelCount
    {
        get
        {
            // Count of completed trips, raised by CallCatBackEvent. It indexes the return-delay
            // table and gates the safe-box item, special-deal badge and rating prompts.
            return HyperSave.GetInt(HyperSaveNames.IntKeys.TravelTimes);
        }
    }
    public static bool CanTravel()
    {
        return !CatSlotsActions.Instance.AreSlotsFull();
    }
    public static void Travel(int ID)
    {
        if (CanTravel())
        {
            // The current room ID is passed as ItemID. The slot is filled before CatWentToSteal is
            // raised.
            SendCatSteal(CatSlotsActions.Instance.GetFreeSlot(), ID, eTheftTypes.GenericItem, RoomController.CurrentRoomID);
            if (CatWentToSteal != null)
            {
                CatWentToSteal(ID);
            }
        }
    }
    public static void CallCatBackEvent(int CatID)
    {
        // The count is raised before the event, so handlers and the next GetNextTravelTime see the
        // new value.
        HyperSave.SetInt(HyperSaveNames.IntKeys.TravelTimes, HyperSave.GetInt(HyperSaveNames.IntKeys.TravelTimes) + 1);
        if (CatIsBackFromSteal != null)
        {
            CatIsBackFromSteal(CatID);
        }
    }
    public static eTheftTypes GetRandomTheftType(int CatID)
    {
		// Before the first gem-dog trip from room 2, the roll is skipped so the trip takes the
		// item path, where ScheduleItemSteal forces item 49.
		if (RoomController.CurrentRoomID == 2 && !PlayerPrefs.HasKey("FirstGemDogTravel") && !ItemManager.IsItemUnlocked(49, 2))
		{
			return eTheftTypes.GenericItem;
		}
		int rewardLevel = RewardLevel;
        int maxRandomValue = 0;
        bool HasItem = false;
        int itemCap = 0;
        bool HasMemento = false;
        int mementoCap = 0;
        // Weights stack into cumulative caps. With tier 1 and mementos left, item 40, memento 30
        // and gold 30 make 100, so r in 0..99 gives an item below 40, a memento below 70 and gold
        // otherwise. At tier 4 items drop out and the range is 0..64.
        if (rewardLevel != MaxRewardLevel)
        {
            maxRandomValue += ItemDropValues[rewardLevel];
            itemCap = maxRandomValue;
            HasItem = true;
        }
        if (!MementoManager.IsMementoFinished(CatID))
        {
            maxRandomValue += MementoDropValues[rewardLevel];
            mementoCap = maxRandomValue;
            HasMemento = true;
        }
        maxRandomValue += GoldDropValues[rewardLevel];
        // Range with ints excludes the upper bound, so r always falls inside one of the bands.
        int r = UnityEngine.Random.Range(0, maxRandomValue);
        if (HasItem && r < itemCap)
        {
            return eTheftTypes.GenericItem;
        }
        if (HasMemento && r < mementoCap)
        {
            return eTheftTypes.Memento;
        }
        return eTheftTypes.Gold;
    }
    public static void SendCatSteal(CatSlot slot, int CatID, eTheftTypes TheftType, int ItemID)
    {
        // During the tutorial every trip is an item trip. The roll, streak checks, special deal
        // and cloud comparison are all skipped.
        if (!TutorialStep.TutorialFinished)
        {
            ScheduleItemSteal(slot, CatID, TheftType, ItemID);
            return;
        }
        eTheftTypes type = GetRandomTheftType(CatID);
        if (type == eTheftTypes.GenericItem)
        {
            // STREAK_COUNT counts repeats after the first result of a type. With limit 5 it passes
            // the limit after seven item trips in a row, so the eighth item roll becomes a memento
            // or gold trip and the counter restarts at 0.
            if(PlayerPrefs.GetInt("STREAK_TYPE") == (int)eTheftTypes.GenericItem)
            {
                if(PlayerPrefs.GetInt("STREAK_COUNT") > IteamStreakLimit[RewardLevel])
                {
                    if (!MementoManager.IsMementoFinished(CatID))
                    {
                        ScheduleMemento(slot, CatID, eTheftTypes.Gold, ItemID);
                        PlayerPrefs.SetInt("STREAK_COUNT", 0);
                    }
                    else
                    {
                        ScheduleGold(slot, CatID, eTheftTypes.Gold, ItemID);
                        PlayerPrefs.SetInt("STREAK_COUNT", 0);
                    }
                    return;
                }
            }
        }
        else if(type == eTheftTypes.Gold)
        {
            if(PlayerPrefs.GetInt("STREAK_TYPE") == (int)eTheftTypes.Gold)
            {
                // Same rule for gold: with limit 3, after five gold trips in a row the next gold
                // roll becomes an item trip.
                if(PlayerPrefs.GetInt("STREAK_COUNT") > GoldStreakLimit[RewardLevel])
                {
                    ScheduleItemSteal(slot, CatID, eTheftTypes.GenericItem, ItemID);
                    PlayerPrefs.SetInt("STREAK_COUNT", 0);
                    return;
                }
            }
        }
        switch (type)
        {
            case eTheftTypes.GenericItem:
                ScheduleItemSteal(slot, CatID, eTheftTypes.GenericItem, ItemID);
                break;
            case eTheftTypes.Gold:
                ScheduleGold(slot, CatID, eTheftTypes.Gold, ItemID);
                break;
            case eTheftTypes.Memento:
                ScheduleMemento(slot, CatID, eTheftTypes.Memento, ItemID);
                break;
        }
        // Raised once, after more than 14 completed trips; the flag key keeps it from repeating.
        if(CatTravelController.TravelCount > 14 && !PlayerPrefs.HasKey("SPCEIALDEALFORCED"))
        {
            CanvasManager.instance.SetSpecialDealBadgeActive();
            PlayerPrefs.SetInt("SPCEIALDEALFORCED", 1);
        }
        // The cloud comparison starts only once the tutorial is over and item 49 of room 2 is
        // unlocked. It is skipped when no CloudSaveManager instance exists.
        if(TutorialStep.TutorialFinished && ItemManager.IsItemUnlocked(49, 2))
        {
            if(CloudSaveManager.instance != null)
            {
                CloudSaveManager.instance.CompareStuff();
            }
        }
    }
    static void ScheduleItemSteal(CatSlot slot, int CatID, eTheftTypes TheftType, int ItemID)
    {
        // Falls back to a gold trip when no room has locked items left, or when the chosen room
        // has none.
        List<int> rooms = ItemManager.GetUnfinishedRooms();
        if (rooms.Count == 0)
        {
            ScheduleGold(slot, CatID, eTheftTypes.Gold, ItemID);
            return;
        }
        // After the tutorial the target is a random unfinished room and a random locked item in
        // it. During the tutorial the current room and RoomController's item pick are used.
        int randomRoom = TutorialStep.TutorialFinished ? RoomController.GetRandomFixedUnlockedRoom(rooms.ToArray()) : RoomController.CurrentRoomID;
        List<int> items = ItemManager.GetLockedItems(randomRoom);
        if (items.Count == 0)
        {
            ScheduleGold(slot, CatID, eTheftTypes.Gold, ItemID);
            return;
        }
        int randomItem = TutorialStep.TutorialFinished ? items[UnityEngine.Random.Range(0, items.Count)] : RoomController.GetRandomRoomItem(randomRoom);
        // One-time overrides, each guarded by a PlayerPrefs flag. The first trip from room 2
        // brings item 49 there. Elsewhere, after more than 12 trips, item 22 of room 0 is forced
        // once while still locked.
        if (RoomController.CurrentRoomID == 2)
        {
            if (!ItemManager.IsItemUnlocked(49, 2) && !PlayerPrefs.HasKey("FirstGemDogTravel"))
            {
                randomRoom = 2;
                randomItem = 49;
                TutorialStep.ReportTutorialItem(randomItem);
                PlayerPrefs.SetInt("FirstGemDogTravel", 1);
            }
        }
		else if (TravelCount > 12 && !ItemManager.IsItemUnlocked(22, 0) && !PlayerPrefs.HasKey("SAFEBOXTUTORIAL"))
        {
            randomRoom = 0;
            randomItem = 22;
            PlayerPrefs.SetInt("SAFEBOXTUTORIAL", 1);
        }
        slot.SetCatSkinID(CatID);
        slot.SetDate(GetNextTravelTime());
        slot.AddStealObject(eTheftTypes.GenericItem, randomItem);
		slot.SetRoomOrigin(randomRoom);
        // The rating prompt appears from 26 completed trips on, while not rated, once
        // NextRateMoment is unset or past. ScheduleGold repeats the same check.
        if (PlayerPrefs.GetInt("Rated") != 1 && TravelCount >= 26)
        {
            if (DateEvents.GetDate("NextRateMoment") == DateTime.MinValue || DateEvents.GetDate("NextRateMoment") < DateTime.Now)
            {
                PopUpManager.instance.OpenRateMe();
            }
        }
        if (!TutorialStep.TutorialFinished)
        {
            TutorialStep.ReportTutorialItem(randomItem);
        }
        else
        {
            Analytics.CustomEvent("CatTravel", new Dictionary<string, object> { { "Type", "Item" } });
        }
        // This is not reached on the successful path of ScheduleMemento, so a memento trip leaves
        // the streak type unchanged.
        AddToStreak(TheftType);
    }
    static void ScheduleMemento(CatSlot slot, int CatID, eTheftTypes TheftType, int ItemID)
    {
        int targetRoomID = RoomController.CurrentRoomID;
        // A result of -1, or a piece already unlocked, sends the trip to ScheduleGold instead,
        // passing on the caller's TheftType for the streak.
        int mementoID = MementoManager.GetRandomLockedMementoPiece(CatID);
        if (mementoID != -1 && !MementoManager.IsMementoUnlocked(CatID, mementoID))
        {
            slot.SetCatSkinID(CatID);
            slot.SetDate(GetNextTravelTime());
            slot.AddStealObject(eTheftTypes.Memento, mementoID);
            slot.SetRoomOrigin(targetRoomID);
            UnityEngine.Debug.Log("Cat Sent to steal: " + CatID + " room: " + targetRoomID + " id: " + mementoID);
            Analytics.CustomEvent("CatTravel", new Dictionary<string, object> { { "Type", "Memento" } });
            return;
        }
        else
        {
            ScheduleGold(slot, CatID, TheftType, ItemID);
        }
    }
    static void ScheduleGold(CatSlot slot, int CatID, eTheftTypes TheftType, int ItemID)
    {
        // A gold trip is stored as GenericItem item 1 of room 0. The exception is room 2 while
        // item 49 is still locked, where item 49 of room 2 is used instead.
        int targetRoomID = 0;
        int itemID = 1;
        if (RoomController.CurrentRoomID == 2)
        {
            if (!ItemManager.IsItemUnlocked(49, 2))
            {
                targetRoomID = 2;
                itemID = 49;
                TutorialStep.ReportTutorialItem(itemID);
            }
        }
        slot.SetCatSkinID(CatID);
        slot.SetDate(GetNextTravelTime());
        slot.AddStealObject(eTheftTypes.GenericItem, itemID);
        slot.SetRoomOrigin(targetRoomID);
        if (PlayerPrefs.GetInt("Rated") != 1 && TravelCount >= 26)
        {
            if (DateEvents.GetDate("NextRateMoment") == DateTime.MinValue || DateEvents.GetDate("NextRateMoment") < DateTime.Now)
            {
                PopUpManager.instance.OpenRateMe();
            }
        }
        Analytics.CustomEvent("CatTravel", new Dictionary<string, object> { { "Type", "Gold" } });
        AddToStreak(TheftType);
    }
    static void AddToStreak(eTheftTypes type)
    {
        // A new type resets the run. Deleting STREAK_COUNT makes later reads return 0, so the
        // first trip of a type counts 0 and each repeat adds 1.
        if(PlayerPrefs.GetInt("STREAK_TYPE") != (int)type)
        {
            PlayerPrefs.SetInt("STREAK_TYPE", (int)type);
            PlayerPrefs.DeleteKey("STREAK_COUNT");
        }
        else
        {
            PlayerPrefs.SetInt("STREAK_COUNT", PlayerPrefs.GetInt("STREAK_COUNT") + 1);
        }
    }
    public static DateTime GetNextTravelTime()
    {
        return GetDateNextDateFromData(TravelCount);
    }
    /// <summary>
    /// The row index is the trip count, clamped to the last row so later trips reuse the final
    /// delay; with 10 rows, a count of 15 reads row 9. The row's _Type picks the unit for _Value,
    /// and an unknown type gives 20 minutes, all measured from UnbiasedTime.
    /// </summary>
    private static DateTime GetDateNextDateFromData(int TravelCount)
    {
        if(TravelCount >= Google2u.CatTravelTimes.Instance.Rows.Count)
        {
            TravelCount = Google2u.CatTravelTimes.Instance.Rows.Count - 1;
        }
        switch (Google2u.CatTravelTimes.Instance.Rows[TravelCount]._Type)
        {
            case "seconds":
                return UnbiasedTime.Instance.Now().AddSeconds(Google2u.CatTravelTimes.Instance.Rows[TravelCount]._Value);
            case "minutes":
                return UnbiasedTime.Instance.Now().AddMinutes(Google2u.CatTravelTimes.Instance.Rows[TravelCount]._Value);
            case "hours":
                return UnbiasedTime.Instance.Now().AddHours(Google2u.CatTravelTimes.Instance.Rows[TravelCount]._Value);
            default:
                return UnbiasedTime.Instance.Now().AddMinutes(20);
        }
    }
}
