/*
 * Shows a store slot that exchanges one currency for another and doubles as the daily-reward slot
 * when its cost type is free. Daily progress lives in two PlayerPrefs keys. "TotalDailyRewards"
 * counts claimed days, and the existence of "FirstWeekReward" switches from the first-week reward
 * table to the regular one. OnEnable and SetDailyReward reset a finished seven-day streak and mark
 * the DailyRewardDay row. DrawData paints the slot, and OnTap advances the day, spends the cost
 * and spawns reward particles whose step callback adds one unit each.
 */
using DG.Tweening;
using HyperStore;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SellSlot : MonoBehaviour
{
    public int LocalID = 0;

    [Space(10f)]
    public eCurrencyType productType;
    public int productValue;

    public eCurrencyType costType;
    public string fiatID = string.Empty;
    public int costValue = 100;

    public TextMeshProUGUI ProductLabel;
    public Image button;
    public Image PriceBg;
    public Image buyBG;
    public Image  productImage;

    public System.Action<SellSlot> OnExchanged;
    public System.Action<SellSlot> OnNoMoney;

    public Color DisabledBgColor;
    public Color DisablredPriceBgColor;
    public Color[] bgColors;
    public Color[] buylineColor;

    public Material freeTextMaterial;
    public Material costTextMaterial;
    public TextMeshProUGUI CostLabel;
    /// <summary>
    /// Set by CalLReward to the number of particles spawned; AddFinalReward adds productValue minus
    /// this.
    /// </summary>
    private int steps = 5;


    /// <summary>
    /// Both tables are indexed by day 0 to 6, so a day outside that range throws an index exception
    /// in GetRewardQuantity.
    /// </summary>
    private int[] FirstWeekRewards = { 1, 2, 1, 1, 1, 1, 3 };
    private int[] WeekRewards = { 1, 1, 1, 1, 1, 1, 2 };
    
    public string SellKey;
    public GameObject dailyRewardTitle;

    private eSoundClips[] allCoins = { eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get };
    /// <summary>
    /// Seven claims complete a streak.
    /// </summary>
    private bool isDailyStreakCompleted
    {
        get { return PlayerPrefs.GetInt("TotalDailyRewards") >= 7; }
    }
    public int DailyDay
    {
        get
        {
            return PlayerPrefs.GetInt("TotalDailyRewards");
        }
    }
    /// <summary>
    /// Stays true until ResetDailyRewardStreak first writes the key, so only the first full streak
    /// uses FirstWeekRewards.
    /// </summary>
    private bool FirstWeek
    {
        get
        {
            return !PlayerPrefs.HasKey("FirstWeekReward");
        }
    }
   
    public Sprite singleGem;
    public Sprite twoGems;
    public Sprite thirdGems;
    public Sprite checkMark;
    public DailyRewardDay[] allDailyRewards;
    // Use this for initialization
    void Awake()
    {
        DrawData();
    }

    void OnEnable()
    {
        if (isDailyStreakCompleted)
        {
            ResetDailyRewardStreak();
        }
        SetDailyReward(DailyDay);
    }
    void ResetDailyRewardStreak()
    {
        PlayerPrefs.SetInt("TotalDailyRewards", 0);
        PlayerPrefs.SetInt("FirstWeekReward", 1);
    }
    /// <summary>
    /// productValue is replaced by the daily table amount right after being copied, and DrawData
    /// may set it again depending on cost type.
    /// </summary>
    public void SetData(GemDogSaleProducts SaleProduct)
    {
        costValue = SaleProduct.CostValue;
        costType = SaleProduct.CostType;
        productValue = SaleProduct.ProductValue;
        productType = SaleProduct.ProductType;
        productValue = GetRewardQuantity(DailyDay);
        DrawData();
    }

    /// <summary>
    /// Gem Dog Club subscribers get one extra: first-week day 6 yields 3, or 4 when subscribed, and
    /// later weeks yield 2 or 3.
    /// </summary>
    public int GetRewardQuantity(int Day)
    {
        if (FirstWeek)
        {
            return FirstWeekRewards[Day] + (HyperStoreManager.instance.IsGemDogClubSbscribed()?1:0) ;
        }else
        {
            return WeekRewards[Day] + (HyperStoreManager.instance.IsGemDogClubSbscribed() ? 1 : 0);
        }
    }

    /// <summary>
    /// A quantity of 4 reuses the three-gem sprite, and any other unlisted quantity falls back to a
    /// single gem.
    /// </summary>
    public Sprite GetRewardSprite(int Day)
    {
        switch (GetRewardQuantity(Day))
        {
            case 1:
                return singleGem;
            case 2:
                return twoGems;
            case 3:
                return thirdGems;
            case 4:
                return thirdGems;
            default:
                return singleGem;
        }
    }

    /// <summary>
    /// Entries below value count as claimed and show the check mark. With value 3, entries 0 to 2
    /// are checked and 3 to 6 show their gem sprite. After a seventh claim OnTap passes 7: the
    /// stored count resets to 0, but this call still checks every entry.
    /// </summary>
    public void SetDailyReward(int value)
    {
        if (isDailyStreakCompleted)
        {
            ResetDailyRewardStreak();
        }

        for (int i = 0; i < allDailyRewards.Length; i++)
        {
            if(value > i)
            {
                allDailyRewards[i].SetUsed(false, checkMark);
            }
            else
            {
                allDailyRewards[i].SetUsed(true, GetRewardSprite(i));
            }
        }
    }


    /// <summary>
    /// For fiat cost, neither label nor sprite is touched here, only colours. The colour arrays are
    /// indexed by the currency enum's integer value, so they must cover every value used.
    /// </summary>
    public void DrawData()
    {
        if(costType == eCurrencyType.free)
        {

            productValue = GetRewardQuantity(DailyDay);
            productImage.sprite = GetRewardSprite(DailyDay);
            ProductLabel.text = productValue.ToString();
            costValue = 0;
            CostLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Free), 4);


        }
        else if (costType != eCurrencyType.fiat)
        {
            productImage.sprite = singleGem;
            productValue = 1;
            ProductLabel.text = "1";
            // The "###,###" format adds group separators (1500 gives "1,500" in cultures using
            // commas) and renders 0 as an empty string.
            CostLabel.text = Inventory.GetEmojiCode(costType) + costValue.ToString("###,###");
            CostLabel.font = LanguageWizard.MainFont;
            CostLabel.fontSharedMaterial = costTextMaterial;
            
        }

        button.color = bgColors[(int)productType];
        PriceBg.color = bgColors[(int)costType];

        if(costType == eCurrencyType.free)
        {
            buyBG.color = buylineColor[0];
        }
        else
        {
            buyBG.color = buylineColor[1];
        }
        if (dailyRewardTitle != null)
        {
            if (costType == eCurrencyType.free)
            {
                dailyRewardTitle.SetActive(true);
            }
            else
            {
                dailyRewardTitle.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Fiat slots ignore taps. For a free slot, the day counter is advanced before spending, while
    /// the reward amount comes from the productValue set at the last DrawData, that is, the day
    /// shown. Spend is called with the zero cost DrawData set.
    /// </summary>
    public void OnTap()
    {
        if (costType != eCurrencyType.fiat)
        {
            if (costType == eCurrencyType.free)
            {
                var newValue = PlayerPrefs.GetInt("TotalDailyRewards") + 1;
                PlayerPrefs.SetInt("TotalDailyRewards", newValue);
                SetDailyReward(newValue);
            }
            if (Inventory.Spend(costType, costValue))
            {
                CalLReward();
                if (OnExchanged != null)
                {
                    OnExchanged(this);
                }

            }
            else if (OnNoMoney != null)
            {
                OnNoMoney(this);
            }
        }
    }

    /// <summary>
    /// Only greys the slot out; passing true changes nothing, and DrawData restores the colours.
    /// </summary>
    public void SetInteractable(bool isInteractable)
    {
        if (!isInteractable)
        {
            button.color = DisabledBgColor;
            PriceBg.color = DisablredPriceBgColor;
        }
    }


    /// <summary>
    /// The product type doubles as both the particle sprite index and the particle target enum
    /// value, and AddStepReward is passed to SpawnBunch as its callback.
    /// </summary>
    public void CalLReward()
    {
        steps = productValue;
        ParticleManager.instance.SpawnBunch(steps, transform.position, ParticleManager.instance.ParticleSprites[(int)productType], (ParticleManager.eParticleTarget)productType, 0.10f , null, AddStepReward);
    }

    /// <summary>
    /// Currencies other than coin and gem add nothing but still play a sound. Random.Range with
    /// ints excludes its maximum, so any of the four clips can play.
    /// </summary>
    public void AddStepReward()
    {
       

        switch (productType)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
              
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
              
                break;
           
            default:
                break;
        }

        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    /// <summary>
    /// Right after CalLReward, steps equals productValue, so this adds just one unit; with
    /// productValue 3 and steps 3, it adds 1 + 0.
    /// </summary>
    public void AddFinalReward()
    {
        switch (productType)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
                Inventory.AddCoins(productValue - steps);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
                Inventory.AddGem(productValue - steps);
                break;
     
            default:
                break;
        }
       

        
    }
    public void ResetCostValue()
    {
       
    }
  
}
