using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The gem dog's window; AnimalEventUI switches it on. Its slot gives the day's gem reward, once a
/// visit: a claim sends the dog away until its next visit.
/// </summary>
public class GemDogUI : MonoBehaviour
{
    public SellSlot DailySlot;
    public GemDogSaleProducts SaleProduct;

    void OnEnable()
    {
        DailySlot.OnExchanged = OnClaimed;
        DailySlot.SetData(SaleProduct);
        SetClaimable(UnbiasedTime.Instance.Now() >= GemDogManager.TriggerTime);
    }

    void OnClaimed(SellSlot slot)
    {
        SetClaimable(false);
        GemDogManager.instance.OnGemDogLeft();
    }

    void SetClaimable(bool claimable)
    {
        DailySlot.SetInteractable(claimable);
        DailySlot.GetComponent<Button>().interactable = claimable;
    }
}
