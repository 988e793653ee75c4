using System;
using HyperStore;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// <summary>Boutique (job 8), currency and shop (job 9), special deals (job 10).</summary>
public class ShopTests
{
    static void StartReturning(int gold, int gems, Action more = null)
    {
        TestScene.Start(delegate
        {
            TestScene.FinishTutorials();
            PlayerPrefs.SetInt("gold", gold);
            PlayerPrefs.SetInt("gems", gems);
            if (more != null) more();
        });
        FrameLoop.Run(0.5f);
    }

    /// <summary>Taps the first button of that name under the parent, as the event system would.</summary>
    static void Tap(GameObject parent, string name)
    {
        foreach (Button button in parent.GetComponentsInChildren<Button>(true))
        {
            if (button.name == name)
            {
                button.OnPointerClick(new PointerEventData(EventSystem.current));
                return;
            }
        }
        throw new ArgumentException("no button " + name);
    }

    static GameObject Upper { get { return CanvasManager.instance.UpperGroup; } }
    static GameObject Store { get { return CanvasManager.instance.StoreWindow; } }

    static string Text(GameObject parent, string name)
    {
        foreach (TextMeshProUGUI label in parent.GetComponentsInChildren<TextMeshProUGUI>(true))
            if (label.name == name) return label.text;
        throw new ArgumentException("no label " + name);
    }

    static SellSlot Slot(string name)
    {
        foreach (SellSlot slot in Store.GetComponentsInChildren<SellSlot>(true))
            if (slot.name == name) return slot;
        throw new ArgumentException("no slot " + name);
    }

    [Fact]
    public void Boutique_BuyWithCoinsAndGems_EquipAndUnequipOnCat()
    {
        StartReturning(500, 20);
        Tap(Upper, "BoutiqueButton");
        BoutiqueWindow window = BoutiqueWindow.instance;
        Assert.True(window.gameObject.activeSelf);

        // Hats: the new party hat (200 coins) comes first; masks: the hero mask (8 gems) is third.
        Tap(window.gameObject, "Slot_0");
        Assert.Equal("PartyHat_front", window.catObj.bHatFront[0].sprite.name);
        Tap(window.gameObject, "Tab_Mask");
        Tap(window.gameObject, "Slot_2");
        Assert.Equal("200<sprite=29>", window.goldTxt.text);
        Assert.Equal("8<sprite=26>", window.gemsTxt.text);
        Tap(window.gameObject, "Buy");

        Assert.Equal(300, Inventory.GetCoinCount());
        Assert.Equal(12, Inventory.GetGemCount());
        Assert.Equal(3, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, 0));
        Assert.Equal(2, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, 0));
        Assert.False(window.isShop);
        Assert.Equal("HeroMask_front", window.catObj.bMask[0].sprite.name);
        Kitty cat = SceneCatController.instance.SceneCats.Find(k => k.SkinID == 0);
        Assert.Equal("PartyHat_front", cat.bHatFront[0].sprite.name);

        // Owned mode: take the hat off and press Ready.
        Tap(window.hatSlot.gameObject, "Icon");
        Tap(window.gameObject, "Ready");
        Assert.Equal(-1, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, 0));
        Assert.Equal(2, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, 0));
        Assert.Null(window.catObj.bHatFront[0].sprite);
        Assert.Null(cat.bHatFront[0].sprite);
        Assert.Equal("HeroMask_front", cat.bMask[0].sprite.name);
        FrameLoop.Run(0.5f);
        Assert.Equal("300", Text(Upper, "coinLabel"));
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void Currency_LabelsFollow_DailyGemRewardAndCoinExchange()
    {
        StartReturning(250, 0);
        Assert.Equal("250", Text(Upper, "coinLabel"));
        Assert.Equal("0", Text(Upper, "gemLabel"));
        Inventory.AddCoins(1000);
        Inventory.AddFish(3);
        Assert.True(Inventory.PurchaseWithFish(1));
        Assert.Equal(1250.ToString("###,###"), Text(Upper, "coinLabel"));
        Assert.Equal("2", Text(Upper, "fishLabel"));

        Tap(Upper, "StoreButton");
        Assert.True(Store.activeSelf);
        SellSlot daily = Slot("DailyReward");
        Assert.Equal("1", daily.ProductLabel.text);
        Tap(Store, "DailyReward");
        FrameLoop.Run(2f);
        Assert.Equal(1, Inventory.GetGemCount());
        Assert.Equal(1, PlayerPrefs.GetInt("TotalDailyRewards"));
        Assert.Equal("CheckMark", daily.allDailyRewards[0].mainSprite.sprite.name);

        Tap(Store, "Exchange");
        FrameLoop.Run(2f);
        Assert.Equal(1150, Inventory.GetCoinCount());
        Assert.Equal(2, Inventory.GetGemCount());
        Assert.Equal("2", Text(Upper, "gemLabel"));
        Assert.Equal(2, PlayerPrefs.GetInt("gems"));
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void SpecialDeals_WeeklyCard_TimerAndBadge_UnpaidPurchase()
    {
        StartReturning(0, 5);
        Tap(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        SpecialDealUI deals = Store.GetComponentInChildren<SpecialDealUI>();
        Assert.Equal(1, PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge"));
        DateTime next = DateEvents.GetDate("GEMDOG_DealTime");
        Assert.Equal(DayOfWeek.Sunday, next.DayOfWeek);
        Assert.True(next > DateTime.Now);
        Assert.True(deals.specialDeals[0].activeSelf);
        Assert.False(deals.specialDeals[1].activeSelf);
        Assert.StartsWith(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds), deals.TimeLeftLabel.text);

        // Billing answers unpaid: no gems, the card stays.
        Tap(deals.specialDeals[0], "Buy");
        FrameLoop.Run(1f);
        Assert.Equal(5, Inventory.GetGemCount());
        Assert.True(deals.specialDeals[0].transform.Find("Buy").gameObject.activeSelf);

        // The deal notice counts a day down and closes when its time is up.
        DealNotification notice = Upper.GetComponentInChildren<DealNotification>(true);
        notice.EnableDeal();
        FrameLoop.Step();
        Assert.True(notice.gameObject.activeSelf);
        Assert.StartsWith("23:59:", notice.timer.label.text);
        DateEvents.UpdateDatePair("DEALNOTIF", DateTime.Now.AddSeconds(-1));
        notice.EnableDeal();
        FrameLoop.Step();
        Assert.False(notice.gameObject.activeSelf);
        Assert.Equal("00:00:00", notice.timer.label.text);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void SpecialDeals_ExpiredWeekRollsToAnotherCard()
    {
        StartReturning(0, 0, delegate
        {
            PlayerPrefs.SetInt("GemDogSpecialDeal", 1);
            DateEvents.UpdateDatePair("GEMDOG_DealTime", DateTime.Now.AddHours(-1));
        });
        Tap(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        int deal = PlayerPrefs.GetInt("GemDogSpecialDeal");
        Assert.NotEqual(1, deal);
        Assert.True(Store.GetComponentInChildren<SpecialDealUI>().specialDeals[deal].activeSelf);
        Assert.True(DateEvents.GetDate("GEMDOG_DealTime") > DateTime.Now);
        Assert.Empty(FrameLoop.Errors);
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(1, 2)]
    [InlineData(6, 3)]
    public void DailyReward_GivesTheAmountTheSlotShows(int day, int gems)
    {
        StartReturning(0, 0, delegate { PlayerPrefs.SetInt("TotalDailyRewards", day); });
        Tap(Upper, "StoreButton");
        Assert.Equal(gems.ToString(), Slot("DailyReward").ProductLabel.text);
        Tap(Store, "DailyReward");
        FrameLoop.Run(2f);
        Assert.Equal(gems, Inventory.GetGemCount());
    }

    [Theory]
    [InlineData(99, 0, "Exchange")]
    [InlineData(200, 7, "HeroMask")]
    [InlineData(199, 20, "PartyHat")]
    public void TooLittleMoney_IsRefused(int gold, int gems, string what)
    {
        StartReturning(gold, gems);
        if (what == "Exchange")
        {
            Tap(Upper, "StoreButton");
            Tap(Store, "Exchange");
        }
        else
        {
            Tap(Upper, "BoutiqueButton");
            BoutiqueWindow window = BoutiqueWindow.instance;
            if (what == "HeroMask") Tap(window.gameObject, "Tab_Mask");
            Tap(window.gameObject, what == "HeroMask" ? "Slot_2" : "Slot_0");
            Tap(window.gameObject, "Buy");
            Assert.True(Store.activeSelf);
            Assert.Equal(-1, BoutiqueManager.GetCatWear(what == "HeroMask" ? eBoutiqueTypes.Mask : eBoutiqueTypes.Hat, 0));
        }
        FrameLoop.Run(1f);
        Assert.Equal(gold, Inventory.GetCoinCount());
        Assert.Equal(gems, Inventory.GetGemCount());
        Assert.Empty(FrameLoop.Errors);
    }

    [Theory]
    [InlineData(eCurrencyType.coin)]
    [InlineData(eCurrencyType.gem)]
    public void Spending_CannotGoBelowZero(eCurrencyType type)
    {
        StartReturning(10, 10);
        Assert.False(Inventory.Spend(type, 11));
        Assert.True(Inventory.Spend(type, 10));
        Assert.False(Inventory.Spend(type, 1));
        Assert.Equal(0, type == eCurrencyType.coin ? Inventory.GetCoinCount() : Inventory.GetGemCount());
        Assert.Equal(10, type == eCurrencyType.coin ? Inventory.GetGemCount() : Inventory.GetCoinCount());
    }

    [Theory]
    [InlineData("product_0")]
    [InlineData("gemdog_deal_90")]
    public void UnpaidPurchase_GivesNothing_AndALaterSuccessDoesNotPayIt(string product)
    {
        StartReturning(0, 0);
        Tap(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        foreach (StoreProduct button in Store.GetComponentsInChildren<StoreProduct>(true))
            if (button.productID == product) button.GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
        HyperStoreManager.CompletePurchaseForTest(new Product(product));
        FrameLoop.Run(2f);
        Assert.Equal(0, Inventory.GetGemCount());
        Assert.Equal(0, Inventory.GetCoinCount());
        Assert.Equal(0, PlayerPrefs.GetInt("GemDogDeals_0"));
        Assert.Empty(FrameLoop.Errors);
    }
}
