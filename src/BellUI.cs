/*
 * Shows a bell's price label and decides whether the bell is visible. UpdatePrice shows a
 * localized free text when Inventory prices TotalSeconds at 0, and otherwise the price with a coin
 * emoji. EnableBell keeps the bell hidden until the first tutorial is finished and TravelCount
 * exceeds 7.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Google2u;
using TMPro;
using rowIds = Google2u.Game.rowIds;
public class BellUI : MonoBehaviour
{

    public TextMeshProUGUI label;

    public void UpdatePrice(float TotalSeconds)
    {
        int price = Inventory.GetBellPrice(TotalSeconds);
        if(price == 0)
        {
            label.UpdateText(LanguageWizard.GetGameText(rowIds.General_Free));          
        }
        else
        {
            label.text = price.ToString() + Inventory.GetEmojiCode(eCurrencyType.coin);
        }
    }
    public void EnableBell(bool isActive)
    {
        if (TutorialStep.IsFirstTutorialFinished == false && isActive == true)
        {
            gameObject.SetActive(false);
            return;
        }
        // A TravelCount of 7 or less hides the bell even when isActive is true.
        if (CatTravelController.TravelCount<=7)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(isActive);
    }
}
