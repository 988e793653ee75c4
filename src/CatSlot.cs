using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One travel slot. Its trip (cat, return date, loot, room of origin) is kept in PlayerPrefs under
/// "CatSlot" + index + "_...", so a trip outlives a restart; the trip's length goes under the
/// HyperSave key CatSlotTotalSeconds_ + index. A slot is on a theft while a return date is saved.
/// </summary>
public class CatSlot
{
    /// <summary>
    /// Coins paid for gold loot, and for an item that was already found.
    /// </summary>
    public static int GoldCoins = 25;

    /// <summary>
    /// Raised once the slot holds a new trip.
    /// </summary>
    public Action CatSendToSteal;

    private readonly int index;

    public CatSlot(int index)
    {
        this.index = index;
    }

    string Key(string part)
    {
        return "CatSlot" + index + "_" + part;
    }

    public void SetCatSkinID(int id)
    {
        PlayerPrefs.SetInt(Key("Cat"), id);
    }

    public int GetCatSkinID()
    {
        return PlayerPrefs.GetInt(Key("Cat"));
    }

    public void SetDate(DateTime date)
    {
        PlayerPrefs.SetString(Key("Date"), date.Ticks.ToString());
        HyperSave.SetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, index,
            (float)(date - UnbiasedTime.Instance.Now()).TotalSeconds);
    }

    /// <summary>
    /// The return date, or DateTime.MinValue for an empty slot.
    /// </summary>
    public DateTime GetDate()
    {
        if (!PlayerPrefs.HasKey(Key("Date")))
            return DateTime.MinValue;
        return new DateTime(long.Parse(PlayerPrefs.GetString(Key("Date"))));
    }

    /// <summary>
    /// Loot is saved as "type:id" entries joined by ';'.
    /// </summary>
    public void AddStealObject(eTheftTypes type, int id)
    {
        string loot = PlayerPrefs.GetString(Key("Loot"));
        if (loot.Length > 0)
            loot += ";";
        PlayerPrefs.SetString(Key("Loot"), loot + (int)type + ":" + id);
    }

    public List<KeyValuePair<eTheftTypes, int>> GetStealList()
    {
        List<KeyValuePair<eTheftTypes, int>> list = new List<KeyValuePair<eTheftTypes, int>>();
        string loot = PlayerPrefs.GetString(Key("Loot"));
        if (loot.Length == 0)
            return list;
        string[] entries = loot.Split(';');
        for (int i = 0; i < entries.Length; i++)
        {
            string[] pair = entries[i].Split(':');
            list.Add(new KeyValuePair<eTheftTypes, int>((eTheftTypes)int.Parse(pair[0]), int.Parse(pair[1])));
        }
        return list;
    }

    public void SetRoomOrigin(int room)
    {
        PlayerPrefs.SetInt(Key("Room"), room);
    }

    public int GetRoomOrigin()
    {
        return PlayerPrefs.GetInt(Key("Room"));
    }

    /// <summary>
    /// True while a cat is out on this slot's trip, back or not.
    /// </summary>
    public bool OnTheft()
    {
        return PlayerPrefs.HasKey(Key("Date"));
    }

    public bool IsReady()
    {
        return OnTheft() && UnbiasedTime.Instance.Now() >= GetDate();
    }

    /// <summary>
    /// All three slots are open from the start.
    /// </summary>
    public bool IsUnlocked()
    {
        return true;
    }

    /// <summary>
    /// Time until the cat is back, never below zero.
    /// </summary>
    public TimeSpan GetSpan()
    {
        TimeSpan left = GetDate() - UnbiasedTime.Instance.Now();
        return left < TimeSpan.Zero ? TimeSpan.Zero : left;
    }

    /// <summary>
    /// "m:ss", or "h:mm:ss" from an hour up.
    /// </summary>
    public string GetTimeLeft()
    {
        TimeSpan left = GetSpan();
        if (left.TotalHours >= 1)
            return string.Format("{0}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
        return string.Format("{0}:{1:00}", left.Minutes, left.Seconds);
    }

    public int GetTimeLeftInt()
    {
        return (int)GetSpan().TotalSeconds;
    }

    public float GetRawTimeLeft()
    {
        return (float)GetSpan().TotalSeconds;
    }

    public float GetTotalSpanSeconds()
    {
        return HyperSave.GetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, index);
    }

    /// <summary>
    /// Ends the trip: gives the loot (a memento piece, an item of the room of origin, or coins for
    /// gold and for an item already found), empties the slot, brings the cat back and shows what it
    /// brought. Does nothing on an empty slot.
    /// </summary>
    public void ClearSlot()
    {
        if (!OnTheft())
            return;
        int cat = GetCatSkinID();
        int room = GetRoomOrigin();
        List<KeyValuePair<eTheftTypes, int>> loot = GetStealList();

        PlayerPrefs.DeleteKey(Key("Cat"));
        PlayerPrefs.DeleteKey(Key("Date"));
        PlayerPrefs.DeleteKey(Key("Loot"));
        PlayerPrefs.DeleteKey(Key("Room"));

        eTheftTypes shown = eTheftTypes.Gold;
        int shownId = 0;
        for (int i = 0; i < loot.Count; i++)
        {
            eTheftTypes given = Collect(loot[i].Key, loot[i].Value, room, cat);
            if (i == 0)
            {
                shown = given;
                shownId = loot[i].Value;
            }
        }

        CatTravelController.CallCatBackEvent(cat);

        if (BFDManager.instance != null)
            BFDManager.instance.bfdItem.Show(shown, shownId, room, cat);
    }

    static eTheftTypes Collect(eTheftTypes type, int id, int room, int cat)
    {
        if (type == eTheftTypes.Memento)
        {
            MementoManager.UnlockMemento(cat, id);
            return eTheftTypes.Memento;
        }
        if (type == eTheftTypes.GenericItem && !ItemManager.IsItemUnlocked(id, room))
        {
            ItemManager.UnlockItem(id, room);
            return eTheftTypes.GenericItem;
        }
        Inventory.AddCoins(GoldCoins);
        return eTheftTypes.Gold;
    }

    public string GetCatName()
    {
        return LanguageWizard.GetCatName(GetCatSkinID());
    }
}
