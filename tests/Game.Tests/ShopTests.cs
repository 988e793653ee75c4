/*
 * Exercise the boutique, the currency counters, the gem dog's daily reward, and the store's packs
 * and weekly special deals through a started scene. StartReturning stores gold and gems before the
 * scene loads, then runs half a second so the counters show them. Tests then press buttons by name
 * under the upper group, the store window or a pop-up, run frames, and check Inventory,
 * PlayerPrefs keys and labels. Purchases through HyperStoreManager answer unpaid unless
 * PayNextPurchaseForTest was called just before, and each call covers a single purchase. Several
 * tests relaunch mid-way to see what a new launch reads back from the stored keys.
 */
using System;
using HyperStore;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>Boutique, currency and shop, special deals.</summary>
public class ShopTests
{
    /// <summary>
    /// Starts a fresh scene for a player past the tutorials with the given coins and gems. The
    /// optional callback runs after the currency keys are stored, still before the scene loads.
    /// </summary>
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
        // Searches inactive labels too, so a hidden label can still be read. An absent name throws
        // ArgumentException and fails the test.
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
        // 500 coins and 20 gems cover both prices: 200 coins for the hat and 8 gems for the mask.
        StartReturning(500, 20);
        TestScene.Press(Upper, "BoutiqueButton");
        BoutiqueWindow window = BoutiqueWindow.instance;
        Assert.True(window.gameObject.activeSelf);
        Assert.Same(CatManager.GetCat(0).textureDict["body"], window.catObj.transform.Find("body").GetComponent<SpriteRenderer>().sprite);

        // Hats: the new party hat (200 coins) comes first; masks: the hero mask (8 gems) is third.
        TestScene.Press(window.gameObject, "Slot_0");
        // Pressing a slot previews the item on the window's cat before anything is bought.
        Assert.Equal("PartyHat_front", window.catObj.bHatFront[0].sprite.name);
        TestScene.Press(window.gameObject, "Tab_Mask");
        TestScene.Press(window.gameObject, "Slot_2");
        Assert.Equal("200<sprite=29>", window.goldTxt.text);
        Assert.Equal("8<sprite=26>", window.gemsTxt.text);
        // One Buy pays for both previewed items: 500 - 200 leaves 300 coins, and 20 - 8 leaves 12
        // gems.
        TestScene.Press(window.gameObject, "Buy");

        Assert.Equal(300, Inventory.GetCoinCount());
        Assert.Equal(12, Inventory.GetGemCount());
        // The party hat is stored as wear index 3 although it shows first among hats; the hero
        // mask is stored as 2, matching its third slot.
        Assert.Equal(3, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, 0));
        Assert.Equal(2, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, 0));
        // After buying, the window leaves shop mode (isShop false) for owned mode.
        Assert.False(window.isShop);
        Assert.Equal("HeroMask_front", window.catObj.bMask[0].sprite.name);
        // The purchase also dresses the matching cat in the room scene, found by skin 0.
        Kitty cat = SceneCatController.instance.SceneCats.Find(k => k.SkinID == 0);
        Assert.Equal("PartyHat_front", cat.bHatFront[0].sprite.name);

        // Owned mode: take the hat off and press Ready.
        TestScene.Press(window.hatSlot.gameObject, "Icon");
        TestScene.Press(window.gameObject, "Ready");
        Assert.Equal(-1, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, 0));
        Assert.Equal(2, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, 0));
        // Taking the hat off clears the hat sprite on both cats and stores -1, while the mask
        // stays on.
        Assert.Null(window.catObj.bHatFront[0].sprite);
        Assert.Null(cat.bHatFront[0].sprite);
        Assert.Equal("HeroMask_front", cat.bMask[0].sprite.name);
        FrameLoop.Run(0.5f);
        // The coin label shows the spent total once the counter has had half a second.
        Assert.Equal("300", Text(Upper, "coinLabel"));
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void Currency_LabelsFollow_CoinExchange()
    {
        // The player starts with 250 coins and no gems.
        StartReturning(250, 0);
        Assert.Equal("250", Text(Upper, "coinLabel"));
        Assert.Equal("0", Text(Upper, "gemLabel"));
        Inventory.AddCoins(1000);
        // The label uses the "###,###" pattern, so the expected text is built the same way, in the
        // current culture's separators.
        Assert.Equal(1250.ToString("###,###"), Text(Upper, "coinLabel"));

        TestScene.Press(Upper, "StoreButton");
        Assert.True(Store.activeSelf);
        TestScene.Press(Store, "Exchange");
        // Exchange trades 100 coins for one gem, so 1250 becomes 1150, and the new gem count is
        // also written to the gems key.
        FrameLoop.Run(2f);
        Assert.Equal(1150, Inventory.GetCoinCount());
        Assert.Equal(1, Inventory.GetGemCount());
        Assert.Equal("1", Text(Upper, "gemLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("gems"));

        // Once destroyed, the counters stop following the inventory.
        UnityEngine.Object.Destroy(Upper.GetComponentInChildren<CurrencyUI>().gameObject);
        FrameLoop.Step();
        Inventory.AddCoins(5);
        // The label still shows 1150 in the same format, ignoring the five coins just added to the
        // inventory.
        Assert.Equal(1150.ToString("###,###"), Text(Upper, "coinLabel"));
        Assert.Empty(FrameLoop.Errors);
    }

    /// <summary>A returning player in the lobby, where item 49 has brought the gem dog.</summary>
    static void StartInLobby(Action more = null)
    {
        // The room keys go through StartReturning's callback, so coins and gems restart at 0 on
        // each launch and every gem counted later comes from the dog.
        StartReturning(0, 0, delegate
        {
            PlayerPrefs.SetInt("LastRoom", 2);
            PlayerPrefs.SetInt("Room_2", 1);
            PlayerPrefs.SetInt("Room_49Item_2", 1); // item 49 of room 2
            if (more != null) more();
        });
    }

    static GameObject TapGemDog()
    {
        // Taps the gem dog as a player would and returns the dog's window, which the callers then
        // check or press.
        GemDogManager.instance.GemDog.GetComponent<OnTapTurnOnOff>().OnPointerClick(new PointerEventData(EventSystem.current));
        return AnimalEventUI.instance.GemDogWindow.gameObject;
    }

    [Fact]
    public void GemDog_DailyReward_OncePerVisit_AgainAtTheNextVisit()
    {
        StartInLobby();
        Assert.True(GemDogManager.instance.GemDog.activeSelf);
        GameObject window = TapGemDog();
        Assert.True(window.activeSelf);
        // The store holds no free slot, so the reward can come only through the dog's window.
        Assert.DoesNotContain(Store.GetComponentsInChildren<SellSlot>(true), s => s.costType == eCurrencyType.free);
        TestScene.Press(window, "DailyReward");
        FrameLoop.Run(2f);
        // The first claim gives one gem and counts one daily reward.
        Assert.Equal(1, Inventory.GetGemCount());
        Assert.Equal(1, PlayerPrefs.GetInt("TotalDailyRewards"));

        // The dog leaves until the next day; meanwhile the slot refuses a second claim.
        Assert.False(GemDogManager.instance.GemDog.activeSelf);
        // The next visit is set about one day ahead and stored under GEMDOG_TriggerTime, which a
        // later launch reads.
        Assert.InRange(GemDogManager.TriggerTime, DateTime.Now.AddHours(23.9), DateTime.Now.AddDays(1));
        Assert.Equal(GemDogManager.TriggerTime, DateEvents.GetDate("GEMDOG_TriggerTime"));
        // A second press during the same visit changes neither the gems nor the count.
        TestScene.Press(window, "DailyReward");
        FrameLoop.Run(2f);
        Assert.Equal(1, Inventory.GetGemCount());
        Assert.Equal(1, PlayerPrefs.GetInt("TotalDailyRewards"));

        // A launch the same day: the dog is still away.
        DateTime back = GemDogManager.TriggerTime;
        // The new launch is given the saved trigger time, which still lies ahead, so the dog stays
        // away.
        StartInLobby(delegate { DateEvents.UpdateDatePair("GEMDOG_TriggerTime", back); });
        Assert.False(GemDogManager.instance.GemDog.activeSelf);

        // A launch once the visit is due: the dog is back with the second day's reward (2 gems).
        StartInLobby(delegate
        {
            // One reward already counted and a trigger time one second past make this launch the
            // second day's visit.
            PlayerPrefs.SetInt("TotalDailyRewards", 1);
            DateEvents.UpdateDatePair("GEMDOG_TriggerTime", DateTime.Now.AddSeconds(-1));
        });
        window = TapGemDog();
        // The second day's reward is two gems; starting from 0, the claim leaves exactly 2.
        Assert.Equal("2", Text(window, "ProductLabel"));
        TestScene.Press(window, "DailyReward");
        FrameLoop.Run(2f);
        Assert.Equal(2, Inventory.GetGemCount());
        Assert.False(GemDogManager.instance.GemDog.activeSelf);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void SpecialDeals_WeeklyCard_Timer_UnpaidPurchase()
    {
        // The player starts with five gems and no coins, and no purchase is paid in this test.
        StartReturning(0, 5);
        TestScene.Press(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        SpecialDealUI deals = Store.GetComponentInChildren<SpecialDealUI>();
        // The deal ends on the next Sunday ahead, and card 0 is the one shown.
        DateTime next = DateEvents.GetDate("GEMDOG_DealTime");
        Assert.Equal(DayOfWeek.Sunday, next.DayOfWeek);
        Assert.True(next > DateTime.Now);
        Assert.True(deals.specialDeals[0].activeSelf);
        Assert.False(deals.specialDeals[1].activeSelf);
        // The countdown label starts with the deal-ends text.
        Assert.StartsWith(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds), deals.TimeLeftLabel.text);

        // Billing answers unpaid: no gems, the card stays.
        TestScene.Press(deals.specialDeals[0], "Buy");
        FrameLoop.Run(2f);
        // With no paid purchase queued, billing fails: gems stay at 5, the Buy button stays and
        // GemDogDeals_0 remains 0.
        Assert.Equal(5, Inventory.GetGemCount());
        Assert.True(deals.specialDeals[0].transform.Find("Buy").gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("GemDogDeals_0"));
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void SpecialDealBadgeAndNotice_FollowTheKey()
    {
        // The badge key is stored before launch, so the badge and the deal notice are both shown
        // at start.
        StartReturning(0, 0, delegate { PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1); });
        GameObject badge = CanvasManager.instance.SpecialDealBadge;
        DealNotification notice = CanvasManager.instance.DealNotice;
        Assert.True(badge.activeSelf);
        Assert.True(notice.gameObject.activeSelf);
        // The notice counts down from just under 24 hours.
        Assert.StartsWith("23:59:", notice.timer.label.text);

        // Once the special deals have been seen, the key and the badge are cleared; the notice counts its day.
        TestScene.Press(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        TestScene.Press(Store, "Close");
        FrameLoop.Run(0.5f);
        Assert.False(Store.activeSelf);
        // Opening and closing the store clears the key to 0 and hides the badge, while the notice
        // keeps counting.
        Assert.Equal(0, PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge"));
        Assert.False(badge.activeSelf);
        Assert.True(notice.gameObject.activeSelf);

        // A later badge finds the notice's day over: the notice closes.
        StartReturning(0, 0, delegate
        {
            PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
            // A DEALNOTIF time already past means the notice's day is over at launch. The notice
            // closes showing zero time, while the badge, set from the key, still shows.
            DateEvents.UpdateDatePair("DEALNOTIF", DateTime.Now.AddSeconds(-1));
        });
        Assert.True(CanvasManager.instance.SpecialDealBadge.activeSelf);
        Assert.False(CanvasManager.instance.DealNotice.gameObject.activeSelf);
        Assert.Equal("00:00:00", CanvasManager.instance.DealNotice.timer.label.text);
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void PaidPurchase_GivesThePackAndTheDeal()
    {
        StartReturning(0, 5);
        TestScene.Press(Upper, "StoreButton");
        // Each call pays only the next purchase, so it is repeated before the deal's Buy.
        HyperStoreManager.PayNextPurchaseForTest();
        TestScene.Press(Store, "Pack_4");
        SpecialDealUI deals = Store.GetComponentInChildren<SpecialDealUI>();
        HyperStoreManager.PayNextPurchaseForTest();
        TestScene.Press(deals.specialDeals[0], "Buy");
        FrameLoop.Run(2f);
        // Starting from 0 coins and 5 gems, the pack and the deal together leave 500 coins and 95
        // gems. The bought card hides its Buy button, and GemDogDeals_0 records it.
        Assert.Equal(500, Inventory.GetCoinCount());
        Assert.Equal(95, Inventory.GetGemCount());
        Assert.False(deals.specialDeals[0].transform.Find("Buy").gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("GemDogDeals_0"));

        // The next purchase answers unpaid again.
        TestScene.Press(Store, "Pack_0");
        FrameLoop.Run(2f);
        Assert.Equal(95, Inventory.GetGemCount());
        Assert.Empty(FrameLoop.Errors);
    }

    [Fact]
    public void SpecialDeals_ExpiredWeekRollsToAnotherCard()
    {
        StartReturning(0, 0, delegate
        {
            // Card 1 is stored with an end one hour past, so opening the store must pick another
            // card and a new end date.
            PlayerPrefs.SetInt("GemDogSpecialDeal", 1);
            DateEvents.UpdateDatePair("GEMDOG_DealTime", DateTime.Now.AddHours(-1));
        });
        TestScene.Press(Upper, "StoreButton");
        FrameLoop.Run(0.1f);
        int deal = PlayerPrefs.GetInt("GemDogSpecialDeal");
        Assert.NotEqual(1, deal);
        // The chosen card's index is read back from GemDogSpecialDeal, and that card must be the
        // one shown.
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
        // Each case is one short: 99 of the 100 coins for an exchange, 7 of the 8 gems for the
        // hero mask, 199 of the 200 coins for the party hat.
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
            // A boutique purchase short of money opens the store instead and leaves nothing worn.
            Assert.True(Store.activeSelf);
            Assert.Equal(-1, BoutiqueManager.GetCatWear(what == "HeroMask" ? eBoutiqueTypes.Mask : eBoutiqueTypes.Hat, 0));
        }
        FrameLoop.Run(1f);
        // After the refusal, coins and gems are exactly what the player started with.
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
        // Spend refuses more than the balance and leaves it untouched. 11 of 10 fails, 10 of 10
        // leaves 0, then 1 of 0 fails, and the other currency stays at 10.
        Assert.False(Inventory.Spend(type, 11));
        Assert.True(Inventory.Spend(type, 10));
        Assert.False(Inventory.Spend(type, 1));
        Assert.Equal(0, type == eCurrencyType.coin ? Inventory.GetCoinCount() : Inventory.GetGemCount());
        Assert.Equal(10, type == eCurrencyType.coin ? Inventory.GetGemCount() : Inventory.GetCoinCount());
    }
}
