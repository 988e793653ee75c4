/*
 * Keeps the coin, gem and fish labels in step with Inventory by handling its change events,
 * formatting each count and playing a tween on each update. Handlers are attached in Awake and
 * detached in OnDestroy, so a destroyed panel leaves no handlers on the static events.
 */
using UnityEngine;
using TMPro;
using System.Collections;
using System.Collections.Generic;

public class CurrencyUI : MonoBehaviour {

    
    [SerializeField]
    TextMeshProUGUI coinLabel;

    [SerializeField]
    TextMeshProUGUI gemLabel;

    [SerializeField]
    TextMeshProUGUI fishLabel;

    [SerializeField]
    DoTweenCaller coinTween;

    [SerializeField]
    DoTweenCaller gemTween;

    [SerializeField]
    DoTweenCaller fishTween;
    
    void Awake()
    {
        Inventory.CoinCountChanged += UpdateCoins;
        Inventory.GemCountChanged += UpdateGems;
        Inventory.FishCountChanged += UpdateFish;
    }

    void OnDestroy()
    {
        Inventory.CoinCountChanged -= UpdateCoins;
        Inventory.GemCountChanged -= UpdateGems;
        Inventory.FishCountChanged -= UpdateFish;
    }

    IEnumerator Start()
    {
        // The one-frame wait lets every scene object's Start run before the first refresh. The
        // fish label is not drawn here and changes only when its event fires.
        yield return null;
        Inventory.AddCoins(0);
        UpdateGems(Inventory.GetGemCount());
    }

    void UpdateFish(int value)
    {
        fishLabel.text = value.ToString();
        fishTween.CallTween(0);
    }

    void UpdateCoins(int value)
    {
        // The custom "###,###" format turns zero into an empty string, so zero is written as "0"
        // and plays no tween. For example, 1234567 becomes "1,234,567".
        if (value == 0)
            coinLabel.text = "0";
        else
        {
            coinLabel.text = value.ToString("###,###");
            coinTween.CallTween(0);
        }
    }

    void UpdateGems(int value)
    {
        if (value == 0)
            gemLabel.text = "0";
        else
        {
            gemLabel.text = value.ToString("###,###");
            gemTween.CallTween(0);
        }
    }
}
