/*
 * Shows one of three special-deal objects and a countdown to the next deal change. The change time
 * is stored under a DateEvents key and defaults to 10:00 on the coming Sunday; the current deal
 * index and a badge flag are kept in PlayerPrefs. FixedUpdate reads TimeLeft, which picks a new
 * deal index once the change time has passed, moves the time to the next Sunday and activates the
 * matching deal.
 */
using System;
using TMPro;
using UnityEngine;

public class SpecialDealUI : MonoBehaviour
{
    public GameObject[] specialDeals;
    public static DateTime NextDealTime
    {
        get
        {
            if(DateEvents.GetDate("GEMDOG_DealTime") == DateTime.MinValue)
            {
                PlayerPrefs.SetInt("GemDogSpecialDeal", 0);
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                // DayOfWeek counts Sunday as 0, so on a Wednesday (3) this adds 4 days, and on a
                // Sunday it adds a full 7.
                var nextWeek = UnbiasedTime.Instance.Now().AddDays(7 - (int)UnbiasedTime.Instance.Now().DayOfWeek);
                NextDealTime = new DateTime(nextWeek.Year, nextWeek.Month, nextWeek.Day, 10, 0, 0);
            }
            return DateEvents.GetDate("GEMDOG_DealTime");
        }
        set
        {
            DateEvents.UpdateDatePair("GEMDOG_DealTime", value);
        }
    }
    public TextMeshProUGUI TimeLeftLabel;

    string TimeLeft
    {
        get
        {
            var timeLeft = NextDealTime - UnbiasedTime.Instance.Now();
            if (NextDealTime == DateTime.MinValue)
            {
                PlayerPrefs.SetInt("GemDogSpecialDeal", 0);
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                SetDeal();
            }
            else if (NextDealTime < UnbiasedTime.Instance.Now())
            {
                // Random.Range with int arguments excludes the upper bound, so this adds 4 or 5 to
                // the stored index; from index 1 that gives 5 % 3 = 2 or 6 % 3 = 0, so the same
                // deal never comes up twice in a row.
                var dealRandom = UnityEngine.Random.Range(4, 6) + PlayerPrefs.GetInt("GemDogSpecialDeal");
                var specialDeal = dealRandom % 3;
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                PlayerPrefs.SetInt("GemDogSpecialDeal", specialDeal);
            }
            if (NextDealTime < UnbiasedTime.Instance.Now())
            {
                UnityEngine.Debug.Log((int)UnbiasedTime.Instance.Now().DayOfWeek);
                var nextWeek = UnbiasedTime.Instance.Now().AddDays(7-(int)UnbiasedTime.Instance.Now().DayOfWeek);
                NextDealTime = new DateTime(nextWeek.Year, nextWeek.Month, nextWeek.Day, 10, 0, 0);
                SetDeal();
            }
            // Spans of a day or more show days and hours; shorter spans show hours and minutes,
            // each number followed by its localised suffix.
            if (timeLeft.Days > 0)
                return timeLeft.Days.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortDays) + " " +timeLeft.Hours.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortHours);
            return timeLeft.Hours.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortHours) + " " + timeLeft.Minutes.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Minutes);
        }
    }

    public void OnEnable()
    {        
        SetDeal();
    }
    void OnDisable()
    {
        // The special deals have been seen: CanvasManager takes their badge off.
        PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 0);
    }
    private void FixedUpdate()
    {
        if (TimeLeftLabel.gameObject.activeInHierarchy)
            TimeLeftLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds) + " " + TimeLeft);
    }
    void SetDeal()
    {
        var currentDeal = PlayerPrefs.GetInt("GemDogSpecialDeal");
        for (int i = 0; i < 3; i++)
        {
            specialDeals[i].SetActive(i == currentDeal);
        }
    }
}
