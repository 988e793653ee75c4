/*
 * Shows a deal notice with a countdown to a stored date. The first call stores a time one day
 * ahead and later calls reuse it; the object hides itself when the timer finishes.
 */
using UnityEngine;

public class DealNotification : MonoBehaviour {

    public UITimer timer;

    public void EnableDeal() {
        if (DateEvents.GetDate("DEALNOTIF") == System.DateTime.MinValue) {
            DateEvents.UpdateDatePair("DEALNOTIF", UnbiasedTime.Instance.Now().AddDays(1));
        }

        this.gameObject.SetActive(true);
        this.timer.InjectDate(DateEvents.GetDate("DEALNOTIF"));
        this.timer.TimerFinished = this.FinishedCall;
    }

    void FinishedCall() {
        this.gameObject.SetActive(false);
    }

}
