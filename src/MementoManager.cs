/*
 * Tracks per-cat memento pieces as paired save flags keyed by cat ID and piece index, and loads
 * memento prefabs. Every query scans indices 0 to MementoLimit-1 through IsMementoUnlocked, so
 * changing MementoLimit changes each count, list and the finished check. The two whole-save
 * methods walk only cats that CatManager reports unlocked, in catIDsGameOrder. Prefab loading
 * keeps one cached prefab in static state, which is replaced when a different ID is requested and
 * reset by ClearMementoPrefab.
 */
using System.Collections.Generic;
using UnityEngine;

public static class MementoManager
{
    /// <summary>
    /// Exclusive upper bound of the piece indices scanned by every loop here; IsMementoFinished
    /// requires exactly this many unlocked.
    /// </summary>
    public static int MementoLimit = 15;

    public static GameObject MementoPrefab;
    /// <summary>
    /// -1 means nothing is cached, which ClearMementoPrefab restores.
    /// </summary>
    private static int lastId = -1;

    public static bool IsMementoUnlocked(int CatId, int MementoId)
    {
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.CatMemento, CatId, MementoId) != 0;
    }

    public static void UnlockMemento(int CatId, int MementoId)
    {
        // Writes 1, and IsMementoUnlocked treats any nonzero value as unlocked.
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.CatMemento, CatId, MementoId, 1);
    }

    /// <summary>
    /// Picks uniformly among pieces not yet unlocked; returns -1 when all are
    /// unlocked, so callers must check for it.
    /// </summary>
    public static int GetRandomLockedMementoPiece(int CatId)
    {
        List<int> mementoList = new List<int>();

        for (int i = 0; i < MementoLimit; i++)
        {
            if (!IsMementoUnlocked(CatId, i))
            {
                mementoList.Add(i);
            }
        }
        if (mementoList.Count > 0)
        {
            // The integer Random.Range excludes its maximum, so with 3 locked pieces the picked
            // position is 0, 1 or 2.
            return mementoList[Random.Range(0, mementoList.Count)];
        }
        else
        if (mementoList.Count == 1)
        {
            return mementoList[0];
        }

        return -1;
    }

    public static int GetUnlockedMementoCount(int CatID)
    {
        int count = 0;

        for (int i = 0; i < MementoLimit; i++)
        {
            if (IsMementoUnlocked(CatID, i))
            {
                count++;
            }
        }

        return count;
    }

    public static bool IsMementoFinished(int CatID)
    {
        return GetUnlockedMementoCount(CatID) == MementoLimit;
    }

    /// <summary>
    /// Appends without clearing, so entries already in the list are kept.
    /// </summary>
    public static void GetUnlockedMementos(int CatID, ref List<int> UnlockedList)
    {
        for (int i = 0; i < MementoLimit; i++)
        {
            if (IsMementoUnlocked(CatID, i))
            {
                UnlockedList.Add(i);
            }
        }
    }

    public static int GetRandomMemento()
    {
        // Ignores unlock state and returns 0 to MementoLimit-1.
        return Random.Range(0, MementoLimit);
    }

    /// <summary>
    /// Loads the memento prefab for the given ID and caches it until a different ID is requested
    /// </summary>
    public static GameObject GetMementoPrefab(int ID)
    {
        if (lastId != ID)
        {
            lastId = ID;
            // D3 pads to three digits, so ID 7 loads "Prefabs/Mementos/Memento_007"; lastId
            // updates even if the load returns null, so the same ID is not retried.
            MementoPrefab = Resources.Load<GameObject>("Prefabs/Mementos/Memento_" + ID.ToString("D3"));
        }

        return MementoPrefab;
    }

    public static void ClearMementoPrefab()
    {
        lastId = -1;
        MementoPrefab = null;
    }

    public static Dictionary<string, int> GetUnlockedMementos()
    {
        Dictionary<string, int> unlocks = new Dictionary<string, int>();
        string cat = HyperSaveNames.FixedIntKeys.Cat_.ToString();
        string memento = HyperSaveNames.FixedIntKeys.Mementos_.ToString();

        for (int i = 0; i < CatManager.catIDsGameOrder.Length; i++)
        {
            if (CatManager.IsCatUnlocked(CatManager.catIDsGameOrder[i]))
            {
                for (int j = 0; j < MementoLimit; j++)
                {
                    if (IsMementoUnlocked(CatManager.catIDsGameOrder[i], j))
                        unlocks.Add(cat + CatManager.catIDsGameOrder[i] + memento + j, 1);
                }
            }
        }
        return unlocks;
    }

    public static int GetTotalMementos()
    {
        int count = 0;
        string cat = HyperSaveNames.FixedIntKeys.Cat_.ToString();
        string memento = HyperSaveNames.FixedIntKeys.Mementos_.ToString();

        for (int i = 0; i < CatManager.catIDsGameOrder.Length; i++)
        {
            if (CatManager.IsCatUnlocked(CatManager.catIDsGameOrder[i]))
            {
                for (int j = 0; j < MementoLimit; j++)
                {
                    // Same traversal as GetUnlockedMementos, counting instead of building keys.
                    if (IsMementoUnlocked(CatManager.catIDsGameOrder[i], j))
                        count++;
                }
            }
        }
        return count;
    }
}
