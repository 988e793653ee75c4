using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Keeps one date per key in PlayerPrefs, stored as the date's binary value in a string.
/// </summary>
public static class DateEvents
{
    /// <summary>
    /// A key that was never set gives DateTime.MinValue.
    /// </summary>
    public static DateTime GetDate(string key)
    {
        if (!PlayerPrefs.HasKey(key))
        {
            return DateTime.MinValue;
        }
        return DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key), CultureInfo.InvariantCulture));
    }

    public static void UpdateDatePair(string key, DateTime date)
    {
        PlayerPrefs.SetString(key, date.ToBinary().ToString(CultureInfo.InvariantCulture));
    }
}
