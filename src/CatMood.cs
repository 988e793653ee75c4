using System;
using UnityEngine;

/// <summary>
/// A cat's happiness, from 1 down to 0. It falls with the hours since the cat was last cared for
/// and with each trip since; at 0 the cat asks for one care (feed, wash or pet), saved as "MOOD_" +
/// id, and will not travel until it gets it. Any care resets it. Nothing falls before the tutorials
/// are done. Saved per cat: "MOODTIME_" + id (last care, ticks) and "MOODTRIPS_" + id.
/// </summary>
public class CatMood : MonoBehaviour
{
    public Kitty LinkedKitty;
    public float Happiness;

    public float HoursToUnhappy = 8f;
    public float TripDamage = 0.34f;

    int CatId
    {
        get { return LinkedKitty.SkinID; }
    }

    /// <summary>
    /// The care the cat asks for; Normal when it asks for none.
    /// </summary>
    public eCatInteraction currentMood
    {
        get { return (eCatInteraction)PlayerPrefs.GetInt("MOOD_" + CatId); }
    }

    public bool OnMoodToTravel
    {
        get { return currentMood == eCatInteraction.Normal; }
    }

    public void DamageHappyOvertime()
    {
        if (!PlayerPrefs.HasKey("MOODTIME_" + CatId))
            PlayerPrefs.SetString("MOODTIME_" + CatId, UnbiasedTime.Instance.Now().Ticks.ToString());
        if (!TutorialStep.TutorialFinished)
        {
            Happiness = 1f;
            return;
        }
        DateTime lastCare = new DateTime(long.Parse(PlayerPrefs.GetString("MOODTIME_" + CatId)));
        float hours = (float)(UnbiasedTime.Instance.Now() - lastCare).TotalHours;
        Happiness = Mathf.Clamp(1f - hours / HoursToUnhappy - PlayerPrefs.GetInt("MOODTRIPS_" + CatId) * TripDamage, 0f, 1f);
        if (Happiness <= 0f && currentMood == eCatInteraction.Normal)
            PlayerPrefs.SetInt("MOOD_" + CatId, UnityEngine.Random.Range((int)eCatInteraction.Feed, (int)eCatInteraction.Pet + 1));
    }

    public void OnTravelDamageHappy()
    {
        if (TutorialStep.TutorialFinished)
            PlayerPrefs.SetInt("MOODTRIPS_" + CatId, PlayerPrefs.GetInt("MOODTRIPS_" + CatId) + 1);
        DamageHappyOvertime();
    }

    public void ResetHappyLevel(eCatInteraction interaction)
    {
        PlayerPrefs.SetInt("MOOD_" + CatId, (int)eCatInteraction.Normal);
        PlayerPrefs.SetString("MOODTIME_" + CatId, UnbiasedTime.Instance.Now().Ticks.ToString());
        PlayerPrefs.SetInt("MOODTRIPS_" + CatId, 0);
        Happiness = 1f;
    }
}
