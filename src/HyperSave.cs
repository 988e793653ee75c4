using UnityEngine;

/// <summary>
/// Typed access to PlayerPrefs through the key names in HyperSaveNames. The keys are plain
/// strings, so other code may read and write the same values through PlayerPrefs directly.
/// </summary>
public static class HyperSave
{
    public static int GetInt(HyperSaveNames.IntKeys key)
    {
        return PlayerPrefs.GetInt(key.ToString());
    }

    public static void SetInt(HyperSaveNames.IntKeys key, int value)
    {
        PlayerPrefs.SetInt(key.ToString(), value);
    }

    public static int GetFixedInt(HyperSaveNames.FixedIntKeys key, int index)
    {
        return PlayerPrefs.GetInt(key.ToString() + index);
    }

    public static void SetFixedInt(HyperSaveNames.FixedIntKeys key, int index, int value)
    {
        PlayerPrefs.SetInt(key.ToString() + index, value);
    }

    public static float GetFixedFloat(HyperSaveNames.FixedFloatKeys key, int index)
    {
        return PlayerPrefs.GetFloat(key.ToString() + index);
    }

    public static void SetFixedFloat(HyperSaveNames.FixedFloatKeys key, int index, float value)
    {
        PlayerPrefs.SetFloat(key.ToString() + index, value);
    }

    public static int GetPairedIntValue(HyperSaveNames.MixedKeys key, int first, int second)
    {
        return PlayerPrefs.GetInt(GetPairedKey(key, first, second));
    }

    public static void SetPairedIntValue(HyperSaveNames.MixedKeys key, int first, int second, int value)
    {
        PlayerPrefs.SetInt(GetPairedKey(key, first, second), value);
    }

    /// <summary>
    /// The numbers follow their prefixes in the order passed, e.g. RoomItem, 0, 3 gives
    /// "Room_0Item_3" and CatMemento, 3, 12 gives "Cat_3Mementos_12".
    /// </summary>
    static string GetPairedKey(HyperSaveNames.MixedKeys key, int first, int second)
    {
        HyperSaveNames.FixedIntKeys firstName = HyperSaveNames.FixedIntKeys.Room_;
        HyperSaveNames.FixedIntKeys secondName = HyperSaveNames.FixedIntKeys.Item_;
        if (key == HyperSaveNames.MixedKeys.CatMemento)
        {
            firstName = HyperSaveNames.FixedIntKeys.Cat_;
            secondName = HyperSaveNames.FixedIntKeys.Mementos_;
        }
        return firstName.ToString() + first + secondName.ToString() + second;
    }
}
