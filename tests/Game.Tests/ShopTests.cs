using System;
using HyperStore;
using TMPro;
using UnityEngine;
using UnityEngine.Purchasing;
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
        TestScene.Press(Upper, "BoutiqueButton");
        BoutiqueWindow window = BoutiqueWindow.instance;
        Assert.True(window.gameObject.activeSelf);
        Assert.Same(CatManager.GetCat(0).textureDict["body"], window.catObj.transform.Find("body").GetComponent<SpriteRenderer>().sprite);

        // Hats: the new party hat (200 coins) comes first; masks: the hero mask (8 gems) is third.
        TestScene.Press(window.gameObject, "Slot_0");
        Assert.Equal("PartyHat_front", window.catObj.bHatFront[0].sprite.name);
        TestScene.Press(window.gameObject, "Tab_Mask");
        TestScene.Press(window.gameObject, "Slot_2");
        Assert.Equal("200<sprite=29>", window.goldTxt.text);
        Assert.Equal("8<sprite=26>", window.gemsTxt.text);
        TestScene.Press(window.gameObject, "Buy");

        Assert.Equal(300, Inventory.GetCoinCount());
        Assert.Equal(12, Inventory.GetGemCount());
        Assert.Equal(3, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, 0));
        Assert.Equal(2, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, 0));
        Assert.False(window.isShop);
        Assert.Equal("HeroMask_front", window.catObj.bMask[0].sprite.name);
        Kitty cat = SceneCatController.instance.SceneCats.Find(k => k.SkinID == 0);
        Assert.Equal("PartyHat_front", cat.bHatFront[0].sprite.name);

        // Owned mode: take the hat off and press Ready.
        TestScene.Press(window.hatSlot.gameObject, "Icon");
        TestScene.Press(window.gameObject, "Ready");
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
        Assert.Equal(1250.ToString("###,###"), Text(Upper, "coinLabel"));

        TestScene.Press(Upper, "StoreButton");
        Assert.True(Store.activeSelf);
        SellSlot daily = Slot("DailyReward");
        Assert.Equal("1", daily.ProductLabel.text);
        TestScene.Press(Store, "DailyReward");
        FrameLoop.Run(2f);
        Assert.Equal(1, Inventory.GetGemCount());
        Assert.Equal(1, PlayerPrefs.GetInt("TotalDailyRewards"));
        Assert.Equal("CheckMark", daily.allDailyRewards[0].mainSprite.sprite.name);

        TestScene.Press(Store, "Exchange");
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
        TestScene.Press(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        SpecialDealUI deals = Store.GetComponentInChildren<SpecialDealUI>();
        Assert.Equal(1, PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge"));
        DateTime next = DateEvents.GetDate("GEMDOG_DealTime");
        Assert.Equal(DayOfWeek.Sunday, next.DayOfWeek);
        Assert.True(next > DateTime.Now);
        Assert.True(deals.specialDeals[0].activeSelf);
        Assert.False(deals.specialDeals[1].activeSelf);
        Assert.StartsWith(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds), deals.TimeLeftLabel.text);

        // Billing answers unpaid: no gems, the card stays; a success arriving later pays nothing either.
        TestScene.Press(deals.specialDeals[0], "Buy");
        HyperStoreManager.CompletePurchaseForTest(new Product("gemdog_deal_90"));
        FrameLoop.Run(2f);
        Assert.Equal(5, Inventory.GetGemCount());
        Assert.True(deals.specialDeals[0].transform.Find("Buy").gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("GemDogDeals_0"));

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
        TestScene.Press(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        int deal = PlayerPrefs.GetInt("GemDogSpecialDeal");
        Assert.NotEqual(1, deal);
        Assert.True(Store.GetComponentInChildren<SpecialDealUI>().specialDeals[deal].activeSelf);
        Assert.True(DateEvents.GetDate("GEMDOG_DealTime") > DateTime.Now);
        Assert.Empty(FrameLoop.Errors);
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
            TestScene.Press(Upper, "StoreButton");
            TestScene.Press(Store, "Exchange");
        }
        else
        {
            TestScene.Press(Upper, "BoutiqueButton");
            BoutiqueWindow window = BoutiqueWindow.instance;
            if (what == "HeroMask") TestScene.Press(window.gameObject, "Tab_Mask");
            TestScene.Press(window.gameObject, what == "HeroMask" ? "Slot_2" : "Slot_0");
            TestScene.Press(window.gameObject, "Buy");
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
}
