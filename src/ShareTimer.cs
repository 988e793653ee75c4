/*
 * Runs a countdown on a fill image each time the object is enabled. After an optional pause with
 * all coins hidden, it shows every coin, drains the fill once per timerLength seconds and hides
 * one coin per cycle until a single coin remains.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShareTimer : MonoBehaviour {

    public Image timerFill;
    float timerLength = 3.0f;
    public float waitBeforeStarting = 3.0f;
    public GameObject[] coins;
    Coroutine timerRoutine;

    void OnEnable()
    {
        timerRoutine = StartCoroutine(Timer());
    }

    /// <summary>
    /// Stopping the coroutine here means the next enable starts the countdown from the beginning.
    /// </summary>
    private void OnDisable()
    {
        if (timerRoutine != null)
            StopCoroutine(timerRoutine);
    }

    System.Collections.IEnumerator Timer()
    {
        if (waitBeforeStarting > 0.0f)
        {
            timerFill.fillAmount = 0.0f;
            for (int i = 0; i < coins.Length; i++)
                coins[i].SetActive(false);
            yield return new WaitForSeconds(waitBeforeStarting);
        }


        int totalCoins = coins.Length;
        timerFill.fillAmount = 1.0f;
        for (int i = 0; i < coins.Length; i++)
            coins[i].SetActive(true);
        yield return new WaitForSeconds(0.5f);

        float totalTime = timerLength;
        while (totalCoins > 1)
        {
            timerFill.fillAmount = totalTime / timerLength;
            totalTime -= Time.deltaTime;
            yield return null;
            if (totalTime <= 0.0f)
            {
                totalTime = timerLength;
                totalCoins--;
                // Hides every coin from the end down to index totalCoins; with four coins and
                // totalCoins now at 3, only coins[3] is turned off.
                for (int i = coins.Length - 1; i > totalCoins - 1; i--)
                    coins[i].SetActive(false);
            }
        }

        timerFill.fillAmount = 0.0f;
    }
}
