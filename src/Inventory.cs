/*
 * Keeps coin, gem and fish balances in static fields shared by every caller and stores them
 * through HyperSave under integer keys. The Add methods load saved values on first use, change the
 * count, write all three balances back, then raise the matching change event so listeners can
 * refresh. The Purchase methods subtract only when the balance would stay at zero or above, then
 * notify and save. SaveData writes nothing until LoadSavedData has run. Spend and CanSpend send a
 * currency type to the coin or gem methods.
 */
using UnityEngine;

public class Inventory : MonoBehaviour
{

    /// <summary>
    /// These balances are zero until LoadSavedData reads the saved values.
    /// </summary>
    static int GoldCount = 0;
    static int GemCount;

    private static int FishCount;

    public static event InventoryEvent CoinCountChanged;
    public static event InventoryEvent GemCountChanged;
    public static event InventoryEvent FishCountChanged;

    /// <summary>
    /// Listeners get the new total after each change, not the difference.
    /// </summary>
    public delegate void InventoryEvent(int value);

    /// <summary>
    /// Set by LoadSavedData; it gates SaveData and tells the Add methods and UpdateData whether a
    /// load is still needed.
    /// </summary>
    static bool dataLoaded;
    /// <summary>
    /// Replaces the in-memory counts with the saved values, so anything added before the first load
    /// is overwritten. It raises the gem and coin events with the loaded totals but not the fish
    /// event.
    /// </summary>
    public static void LoadSavedData()
    {

      GoldCount =  HyperSave.GetInt(HyperSaveNames.IntKeys.gold);
      GemCount =  HyperSave.GetInt(HyperSaveNames.IntKeys.gems);
      FishCount = HyperSave.GetInt(HyperSaveNames.IntKeys.fish);

        if (GemCountChanged != null)
        {
            GemCountChanged(GemCount);
        }
        if (CoinCountChanged != null)
        {
            CoinCountChanged(GoldCount);
        }

        dataLoaded = true;

    }
    /// <summary>
    /// Skipped until a load has happened, so the starting zeros cannot replace stored balances. All
    /// three counts are written on every call.
    /// </summary>
    static void SaveData()
    {
        if (dataLoaded)
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.gold, GoldCount);
            HyperSave.SetInt(HyperSaveNames.IntKeys.gems, GemCount);
            HyperSave.SetInt(HyperSaveNames.IntKeys.fish, FishCount);
        }
    }

    public static bool CanAffordBell(float time)
    {
        return CanUseCoins(GetBellPrice(time));
    }

    /// <summary>
    /// Until the tutorial is finished the bell costs nothing, so CanAffordBell is true even with
    /// zero coins. After that, the price comes from the economy table's maximum bell price row.
    /// </summary>
    public static int GetBellPrice(float time)
    {
        if (!TutorialStep.TutorialFinished)
        {
            return 0;
        }

        return EconomyValues.GetPrice(Google2u.Economy.rowIds.BELL_MAXPRICE);
    }

    public static int GetGemCount()
    {
        return GemCount;
    }

    public static int GetCoinCount()
    {
        return GoldCount;
    }

    /// <summary>
    /// Loads first so the amount is added to the stored balance rather than to zero, then saves
    /// before notifying listeners.
    /// </summary>
    public static void AddCoins(int Ammount)
    {
        if (!dataLoaded)
        {
            LoadSavedData();
        }

        GoldCount += Ammount;
        SaveData();
        if (CoinCountChanged != null)
        {
            CoinCountChanged(GoldCount);
        }

    }

    /// <summary>
    /// True when the balance covers the price or more. For example, 50 coins and a price of 50
    /// gives 0 &gt;= 0, which is true, while a price of 51 gives false.
    /// </summary>
    public static bool CanUseCoins(int Price)
    {
        return GoldCount - Price >= 0;
    }

    /// <summary>
    /// On success the event fires before the save, the reverse of the order in AddCoins. On failure
    /// nothing changes and no event fires.
    /// </summary>
    public static bool PurchaseWithCoins(int Price)
    {
        if (CanUseCoins(Price))
        {
            GoldCount -= Price;

            if (CoinCountChanged != null)
            {
                CoinCountChanged(GoldCount);
            }
            SaveData();
            return true;
        }
        return false;

    }

    public static void AddGem(int Ammount)
    {
        if (!dataLoaded)
        {
            LoadSavedData();
        }


        GemCount += Ammount;
        SaveData();
        if (GemCountChanged != null)
        {
            GemCountChanged(GemCount);
        }

    }


    public static bool CanUseGems(int Price)
    {
        return GemCount - Price >= 0;
    }

    /// <summary>
    /// Follows the same rules as PurchaseWithCoins, using the gem balance.
    /// </summary>
    public static bool PurchaseWithGems(int Price)
    {


        if (CanUseGems(Price))
        {
            GemCount -= Price;

            if (GemCountChanged != null)
            {
                GemCountChanged(GemCount);
            }

            SaveData();
            return true;
        }
        return false;

    }


    /// <summary>
    /// Fish use the same load, add, save and notify order as coins and gems.
    /// </summary>
    public static void AddFish(int Ammount)
    {
        if (!dataLoaded)
        {
            LoadSavedData();
        }


        FishCount += Ammount;
        SaveData();
        if (FishCountChanged != null)
        {
            FishCountChanged(FishCount);
        }

    }


    public static bool CanuseFish(int Price)
    {
        return FishCount - Price >= 0;
    }

    public static bool PurchaseWithFish(int Price)
    {


        if (CanuseFish(Price))
        {
            FishCount -= Price;

            if (FishCountChanged != null)
            {
                FishCountChanged(FishCount);
            }

            SaveData();
            return true;
        }
        return false;

    }

    /// <summary>
    /// Sends all three current totals, loading first if needed, so newly subscribed listeners can
    /// show values without waiting for a change.
    /// </summary>
    public static void UpdateData()
    {
        if (!dataLoaded)
        {
            LoadSavedData();
        }

        if (GemCountChanged != null)
        {
            GemCountChanged(GemCount);
        }
        if (CoinCountChanged != null)
        {
            CoinCountChanged(GoldCount);
        }

        if (FishCountChanged != null)
        {
            FishCountChanged(FishCount);
        }

    }

    /// <summary>
    /// Returns a rich-text sprite tag for the currency. Any type other than coin, free included,
    /// gets the same tag as gem.
    /// </summary>
    public static string GetEmojiCode(eCurrencyType type)
    {
        switch (type)
        {
            case eCurrencyType.coin:
                return "<sprite=29>";   //Coin

            case eCurrencyType.gem:
                return "<sprite=26>";
        }
        return "<sprite=26>";
    }


    /// <summary>
    /// Only coin and gem are checked; every other type, free included, returns false.
    /// </summary>
    public static bool CanSpend(eCurrencyType type, int Price)
    {
        switch (type)
        {
            case eCurrencyType.coin:
                return CanUseCoins(Price);

            case eCurrencyType.gem:
                return CanUseGems(Price);
        }

        return false;
    }

    /// <summary>
    /// Free succeeds without spending anything; any other unhandled type fails.
    /// </summary>
    public static bool Spend(eCurrencyType type, int Price)
    {
        switch (type)
        {
            case eCurrencyType.coin: 
                return PurchaseWithCoins(Price);

            case eCurrencyType.gem:
                return PurchaseWithGems(Price);

            case eCurrencyType.free:
                return true;
        }
        return false;
    }


}
