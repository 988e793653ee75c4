using System;
using TMPro;
using UnityEngine;

/// <summary>
/// Counts down to a date, shows the time left as hours:minutes:seconds and raises TimerFinished once
/// when it runs out (checked each frame, so a handler set right after InjectDate is in time).
/// </summary>
public class UITimer : MonoBehaviour
{
    public TextMeshProUGUI label;
    public Action TimerFinished;

    private DateTime endDate;
    private bool running;

    public void InjectDate(DateTime date)
    {
        endDate = date;
        running = true;
    }

    private void Update()
    {
        if (!running) return;

        TimeSpan left = endDate - UnbiasedTime.Instance.Now();
        if (left.Ticks <= 0)
        {
            running = false;
            label.text = "00:00:00";
            if (TimerFinished != null) TimerFinished();
            return;
        }
        label.text = string.Format("{0:00}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
    }
}
