using System;
using System.Collections.Generic;

/// <summary>
/// The cats of the game: their order, which are unlocked (saved as "Cat_" + id) and their data,
/// built from the Cats table. The first cat in game order is always unlocked.
/// </summary>
public static class CatManager
{
    /// <summary>
    /// Cat ids in the order the game offers them: the Cats table order.
    /// </summary>
    public static int[] catIDsGameOrder = BuildGameOrder();

    public static Action<int> CatUnlocked;

    private static Dictionary<int, CatData> cats = new Dictionary<int, CatData>();

    public static int MaxCats
    {
        get { return catIDsGameOrder.Length; }
    }

    /// <summary>
    /// A new list of the unlocked cat ids, in game order.
    /// </summary>
    public static List<int> UnlockedCats
    {
        get
        {
            List<int> unlocked = new List<int>();
            for (int i = 0; i < catIDsGameOrder.Length; i++)
            {
                if (IsCatUnlocked(catIDsGameOrder[i]))
                    unlocked.Add(catIDsGameOrder[i]);
            }
            return unlocked;
        }
    }

    static int[] BuildGameOrder()
    {
        int[] order = new int[Google2u.Cats.Instance.Rows.Count];
        for (int i = 0; i < order.Length; i++)
            order[i] = i;
        return order;
    }

    public static bool IsCatUnlocked(int id)
    {
        return id == catIDsGameOrder[0] || HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, id) != 0;
    }

    public static void UnlockCat(int id)
    {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, id, 1);
        if (CatUnlocked != null)
            CatUnlocked(id);
    }

    /// <summary>
    /// A random unlocked cat.
    /// </summary>
    public static int GetUnlockedCatID()
    {
        List<int> unlocked = UnlockedCats;
        return unlocked[UnityEngine.Random.Range(0, unlocked.Count)];
    }

    /// <summary>
    /// A random cat not yet unlocked, or -1 when all are.
    /// </summary>
    public static int GetRandomLockedCatID()
    {
        List<int> locked = new List<int>();
        for (int i = 0; i < catIDsGameOrder.Length; i++)
        {
            if (!IsCatUnlocked(catIDsGameOrder[i]))
                locked.Add(catIDsGameOrder[i]);
        }
        if (locked.Count == 0)
            return -1;
        return locked[UnityEngine.Random.Range(0, locked.Count)];
    }

    /// <summary>
    /// The unlocked cats that live in the room and are not out travelling.
    /// </summary>
    public static int GetTotalCatsInRoom(int room)
    {
        int count = 0;
        List<int> unlocked = UnlockedCats;
        for (int i = 0; i < unlocked.Count; i++)
        {
            if (KittyShuffle.GetCatRoom(unlocked[i]) == room && !CatSlotsActions.Instance.IsCatOutside(unlocked[i]))
                count++;
        }
        return count;
    }

    public static CatData GetCat(int id)
    {
        CatData data;
        if (!cats.TryGetValue(id, out data))
        {
            data = new CatData(id, Google2u.Cats.Instance.rowNames[id]);
            cats[id] = data;
        }
        return data;
    }
}
