/*
 * Builds the shop side of the main scene in code: the inventory manager, the upper bar's counters
 * and buttons, the store window with its three pages, the gem dog window and the boutique pop-up,
 * with every component field and button listener set by hand. BuildShop is the entry point and
 * calls the three window builders after the upper bar exists. It reads CoinCounter, GemCounter and
 * DogManager.GemDog directly, so those must already be set when it runs. Its results live in
 * static fields, some handed to Canvas (StoreWindow, DealNotice) for other code to open. Paid
 * purchases come back through the static HyperStoreManager.successCall, which every pack filters
 * by its own product ID.
 */
using HyperStore;
using TMPro;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public static partial class MainScene
{
    /// <summary>The scene's Inventory (its counts and events are static).</summary>
    static Inventory inventory;
    /// <summary>The boutique pop-up, inactive at start; opened from the upper bar.</summary>
    static BoutiqueWindow Boutique;
    /// <summary>The special deals page of the store window.</summary>
    static GemDogSpecialDeals SpecialDeals;
    /// <summary>The deal notice of the upper bar, inactive until the special-deal badge brings it.</summary>
    static DealNotification DealNotice;
    /// <summary>The store button of the upper bar (also MiniGameUI.currency, off while a mini-game plays).</summary>
    static AnimatedButton StoreButton;

    /// <summary>
    /// Shared palette for every shop window; the daily reward days and the boutique derive darker
    /// shades from it by multiplying.
    /// </summary>
    static readonly Color ShopCoinColor = new Color(1f, 0.8f, 0.2f, 1f);
    static readonly Color ShopGemColor = new Color(0.6f, 0.3f, 0.9f, 1f);
    static readonly Color ShopGreen = new Color(0.3f, 0.8f, 0.4f, 1f);
    static readonly Color ShopBlue = new Color(0.3f, 0.6f, 1f, 1f);

    static void BuildShop()
    {
        // Created under Managers, apart from the UI tree.
        inventory = Add<Inventory>("Inventory", Managers);

        // The upper bar: coin, gem and fish counters; the store and boutique buttons.
        CurrencyUI currency = Add<CurrencyUI>("Currency", Canvas.UpperGroup);
        GameObject fishCounter = Obj("FishCounter", Canvas.UpperGroup);
        // The type string forms the field names given to SetField, so "coin" sets coinLabel and
        // coinTween; it must match CurrencyUI's field names exactly.
        ShopCounter(currency, CoinCounter.gameObject, "coin");
        ShopCounter(currency, GemCounter.gameObject, "gem");
        ShopCounter(currency, fishCounter, "fish");
        StoreButton = Add<AnimatedButton>("StoreButton", Canvas.UpperGroup);
        // The button gets its own Image as its graphic, since it is built from an empty object
        // rather than through ButtonObj.
        StoreButton.image = StoreButton.gameObject.AddComponent<Image>();
        StoreButton.onClick.AddListener(Canvas.EnableStore);
        ButtonObj("BoutiqueButton", Canvas.UpperGroup, delegate { PopUps.OpenPopUp(Boutique.gameObject); });

        DealNotice = Add<DealNotification>("DealNotification", Canvas.UpperGroup, false);
        DealNotice.timer = Add<UITimer>("Timer", DealNotice.gameObject);
        DealNotice.timer.label = Label("Time", DealNotice.timer.gameObject);
        ButtonObj("Open", DealNotice.gameObject, Canvas.EnableStore);
        // Handed to Canvas so code there can show or hide the notice.
        Canvas.DealNotice = DealNotice;

        BuildStoreWindow();
        BuildGemDogWindow();
        BuildBoutique();
    }

    static void ShopCounter(CurrencyUI currency, GameObject counter, string type)
    {
        // Each counter starts at the text "0" until CurrencyUI writes a real count.
        TextMeshProUGUI label = Label(type + "Label", counter, "0");
        SetField(currency, type + "Label", label);
        SetField(currency, type + "Tween", label.gameObject.AddComponent<DoTweenCaller>());
    }

    static void BuildStoreWindow()
    {
        GameObject store = Obj("StoreWindow", UI, false);
        store.AddComponent<Image>();
        Canvas.StoreWindow = store;
        AddPopUp(store);
        ButtonObj("Close", store, PopUps.Back);

        // Three pages side by side: exchange, gem and coin packs, special deals.
        GameObject content = Obj("Content", Obj("Viewport", store));
        // Index 0 is the exchange page, 1 the packs, 2 the special deals; later code addresses
        // pages by these indices.
        GameObject[] pages = new GameObject[3];
        for (int i = 0; i < pages.Length; i++)
        {
            StorePage page = Add<StorePage>("Page_" + i, content);
            // Pages sit 20 units apart on x, so page 2 is at x = 40.
            page.transform.localPosition = new Vector3(20f * i, 0f, 0f);
            SetField(page, "CurrentPage", i);
            SetField(page, "SlotsParent", page.gameObject);
            pages[i] = page.gameObject;
        }

        // Sells gems for 100 coins: the argument order is product type, then cost type, then cost
        // value.
        ShopSellSlot("Exchange", pages[0], eCurrencyType.gem, eCurrencyType.coin, 100).LocalID = 1;

        // Real-money packs: products 0-3 give gems, 4-7 coins; the tap goes to the billing plug-in, a paid answer to
        // the pack's StoreButtonUI.
        int[] packValues = { 10, 25, 60, 150, 500, 1500, 4000, 10000 };
        for (int i = 0; i < packValues.Length; i++)
        {
            // The first four packs (10 to 150) are gems, the last four (500 to 10000) coins.
            eCurrencyType type = i < 4 ? eCurrencyType.gem : eCurrencyType.coin;
            // Cost value 0 because the real-money price comes from the store, not from this slot.
            SellSlot pack = ShopSellSlot("Pack_" + i, pages[1], type, eCurrencyType.fiat, 0);
            pack.LocalID = i;
            pack.productValue = packValues[i];
            // Packs use ProductIDs 0 to 7 and the deals 8 to 10, so that array needs at least 11
            // entries.
            pack.fiatID = HyperStoreManager.ProductIDs[i];
            pack.ProductLabel.text = packValues[i].ToString();
            StoreProduct product = pack.gameObject.AddComponent<StoreProduct>();
            product.productID = pack.fiatID;
            StoreButtonUI reward = pack.gameObject.AddComponent<StoreButtonUI>();
            reward.type = type;
            reward.PurchaseValue = packValues[i];
            pack.GetComponent<Button>().onClick.AddListener(product.BuyProductID);
            // Every pack adds its own handler to the one static event, so each success runs all
            // eight; the ID check lets only the matching pack reward. product and reward are
            // declared inside the loop, so each handler captures its own pack's pair.
            HyperStoreManager.successCall += delegate (Product paid) { if (paid.id == product.productID) reward.CalLReward(); };
        }

        // Special deals: one of three cards shows each week; a bought card hides for good.
        SpecialDeals = pages[2].AddComponent<GemDogSpecialDeals>();
        SpecialDealUI dealUI = pages[2].AddComponent<SpecialDealUI>();
        // The deals page holds one countdown label shared by all three cards.
        dealUI.TimeLeftLabel = Label("TimeLeft", pages[2]);
        dealUI.specialDeals = new GameObject[3];
        SpecialDeals.DogDeals = new StoreProduct[3];
        int[] dealGems = { 90, 185, 360 };
        for (int i = 0; i < dealGems.Length; i++)
        {
            GameObject card = Obj("Deal_" + i, pages[2]);
            Label("Gems", card, dealGems[i].ToString());
            Button buy = ButtonObj("Buy", card);
            StoreProduct product = buy.gameObject.AddComponent<StoreProduct>();
            // 8 + i gives IDs 8, 9 and 10 for the 90, 185 and 360 gem deals.
            product.productID = HyperStoreManager.ProductIDs[8 + i];
            // Unlike the packs, a deal tap goes through SpecialDeals.TryPurchaseDeal rather than
            // straight to BuyProductID.
            buy.onClick.AddListener(delegate { SpecialDeals.TryPurchaseDeal(product); });
            // The same index ties each card to its product in the two arrays.
            dealUI.specialDeals[i] = card;
            SpecialDeals.DogDeals[i] = product;
        }
    }

    /// <summary>The gem dog's window, opened by a tap on the dog: the daily gem reward.</summary>
    static void BuildGemDogWindow()
    {
        AnimalEventUI animals = Add<AnimalEventUI>("AnimalEventUI", UI);
        // Created inactive and parented under AnimalEventUI, which gets it as GemDogWindow to open
        // it.
        GemDogUI window = Add<GemDogUI>("GemDogWindow", animals.gameObject, false);
        window.gameObject.AddComponent<Image>();
        animals.GemDogWindow = window;
        AddPopUp(window.gameObject);
        ButtonObj("Close", window.gameObject, PopUps.Back);

        GameObject dog = DogManager.GemDog;
        dog.AddComponent<SpriteRenderer>();
        dog.AddComponent<BoxCollider2D>();
        dog.AddComponent<Animator>();
        // A tap on the gem dog calls EnableGemDogWindow on the AnimalEventUI built above.
        dog.AddComponent<OnTapTurnOnOff>().TapEvent.AddListener(animals.EnableGemDogWindow);

        window.SaleProduct = new GemDogSaleProducts();
        // Free gems, the same cost and product types as the daily slot built below.
        window.SaleProduct.CostType = eCurrencyType.free;
        window.SaleProduct.ProductType = eCurrencyType.gem;
        SellSlot daily = ShopSellSlot("DailyReward", window.gameObject, eCurrencyType.gem, eCurrencyType.free, 0);
        window.DailySlot = daily;
        daily.dailyRewardTitle = Obj("DailyRewardTitle", daily.gameObject);
        // One entry per day of a seven-day cycle.
        daily.allDailyRewards = new DailyRewardDay[7];
        for (int i = 0; i < daily.allDailyRewards.Length; i++)
        {
            DailyRewardDay day = Add<DailyRewardDay>("Day_" + i, daily.gameObject);
            day.backTop = Add<Image>("BackTop", day.gameObject);
            day.backBottom = Add<Image>("BackBottom", day.gameObject);
            day.frontBottom = Add<Image>("FrontBottom", day.gameObject);
            day.mainSprite = Add<Image>("Reward", day.gameObject);
            // Color times a float scales all four channels, alpha included, so ShopGreen * 0.7 is
            // (0.21, 0.56, 0.28, 0.7).
            day.greenColors = new Color[] { ShopGreen, ShopGreen * 0.7f };
            day.purpleColors = new Color[] { ShopGemColor, ShopGemColor * 0.7f };
            daily.allDailyRewards[i] = day;
        }
    }

    /// <summary>
    /// Builds a buy tile: a button carrying a SellSlot, plus child images and labels for the
    /// product, the price and the buy line. The tap goes to slot.OnTap, and callers set any further
    /// fields on the returned slot.
    /// </summary>
    static SellSlot ShopSellSlot(string name, GameObject parent, eCurrencyType product, eCurrencyType cost, int costValue)
    {
        Button tap = ButtonObj(name, parent);
        SellSlot slot = tap.gameObject.AddComponent<SellSlot>();
        slot.productType = product;
        slot.costType = cost;
        slot.costValue = costValue;
        slot.button = tap.image;
        slot.productImage = Add<Image>("Product", tap.gameObject);
        slot.ProductLabel = Label("ProductLabel", tap.gameObject);
        slot.PriceBg = Add<Image>("PriceBg", tap.gameObject);
        // The cost label is a child of the price background rather than of the button.
        slot.CostLabel = Label("CostLabel", slot.PriceBg.gameObject);
        slot.buyBG = Add<Image>("BuyLine", tap.gameObject);
        // By eCurrencyType: coin, gem, fiat, free.
        slot.bgColors = new Color[] { ShopCoinColor, ShopGemColor, ShopGreen, ShopBlue };
        slot.buylineColor = new Color[] { ShopBlue, Color.white };
        slot.DisabledBgColor = Color.gray;
        slot.DisablredPriceBgColor = Color.gray;
        slot.freeTextMaterial = new Material();
        slot.costTextMaterial = new Material();
        // Resources.Load returns null when no asset sits at the path, which would leave these
        // sprites unset.
        slot.singleGem = Resources.Load<Sprite>("UI/Store/Gem_1");
        slot.twoGems = Resources.Load<Sprite>("UI/Store/Gem_2");
        slot.thirdGems = Resources.Load<Sprite>("UI/Store/Gem_3");
        slot.checkMark = Resources.Load<Sprite>("UI/Store/CheckMark");
        tap.onClick.AddListener(slot.OnTap);
        return slot;
    }

    static void BuildBoutique()
    {
        // Built inactive, like the store; only the upper bar's boutique button opens it through
        // PopUps.
        GameObject window = Obj("BoutiqueWindow", UI, false);
        BoutiqueWindow b = window.AddComponent<BoutiqueWindow>();
        Boutique = b;
        AddPopUp(window);

        b.bgColorBuy = ShopCoinColor;
        b.bgColorOwn = ShopBlue;
        // Header and dark tones are the buy (coin) and own (blue) colors scaled by 0.8 and 0.5;
        // ShopCoinColor * 0.8 is (0.8, 0.64, 0.16, 0.8).
        b.headerColorBuy = ShopCoinColor * 0.8f;
        b.headerColorOwn = ShopBlue * 0.8f;
        b.darkColorBuy = ShopCoinColor * 0.5f;
        b.darkColorOwn = ShopBlue * 0.5f;
        b.redColor = Color.red;
        b.purpleColor = ShopGemColor;
        b.yellowColor = ShopCoinColor;
        b.orangeCol = new Color(1f, 0.6f, 0.2f, 1f);
        b.blueCol = ShopBlue;
        b.selectedTypeColor = ShopGreen;
        b.selectedObjectColor = ShopGreen;
        b.shop = Resources.Load<Sprite>("UI/Boutique/Shop");
        b.house = Resources.Load<Sprite>("UI/Boutique/House");

        b.bgIMG = window.AddComponent<Image>();
        b.headerIMG = Add<Image>("Header", window);
        b.title = Label("Title", b.headerIMG.gameObject, "Boutique");
        b.close = ButtonObj("Close", window, PopUps.Back).image;
        // The same button toggles the shop view and holds the icon the window swaps between its
        // shop and house sprites.
        b.dresserIcon = ButtonObj("ToggleShop", window, b.ToggleShop).image;
        b.catName = Label("CatName", window);
        ButtonObj("PreviousCat", window, b.PreviousCat);
        ButtonObj("NextCat", window, b.NextCat);

        // The cat being dressed.
        GameObject cat = Obj("Cat", window);
        b.catObj = cat.AddComponent<BFDKitty>();
        // CatBody and FillWear give the boutique's cat the renderers and wearables it dresses.
        b.catObj.catRenderers.AddRange(CatBody(cat));
        FillWear(b.catObj);

        // One tab per wearable type; its icon takes the chosen piece off.
        BoutiqueUISelected[] tabs = new BoutiqueUISelected[4];
        for (int i = 0; i < tabs.Length; i++)
        {
            // A copy per iteration: a lambda capturing i itself would share the single loop
            // variable and see 4 after the loop ends.
            int type = i;
            // The tab name comes from eBoutiqueTypes, so index i must follow that enum's order.
            Button tabButton = ButtonObj("Tab_" + (eBoutiqueTypes)i, window, delegate { b.SetShop(type); });
            tabs[i] = tabButton.gameObject.AddComponent<BoutiqueUISelected>();
            tabs[i].Background = tabButton.image;
            // The icon is its own button that takes off the piece of that type, apart from the tab
            // tap that picks the shop type.
            tabs[i].Icon = ButtonObj("Icon", tabButton.gameObject, delegate { b.UnEquipObj(type); }).image;
            tabs[i].EmptySprite = Resources.Load<Sprite>("UI/Boutique/Empty");
        }
        // Tab order is hat, face, neck, shoes; these indices are the type values SetShop and
        // UnEquipObj receive.
        b.hatSlot = tabs[0];
        b.faceSlot = tabs[1];
        b.neckSlot = tabs[2];
        b.shoesSlot = tabs[3];

        // One page of 12 slots in a dragged strip, with page circles and arrows.
        b.shopDragger = Add<UIDragger>("Dragger", window);
        GameObject content = Obj("Content", b.shopDragger.gameObject);
        // The dragger moves this RectTransform, so the pages must be its children.
        b.shopDragger.content = content.AddComponent<RectTransform>();
        BoutiqueLogPage page = Add<BoutiqueLogPage>("Page", content);
        page.Slots = new BoutiqueSlot[12];
        for (int i = 0; i < page.Slots.Length; i++)
        {
            Button slotButton = ButtonObj("Slot_" + i, page.gameObject);
            BoutiqueSlot slot = slotButton.gameObject.AddComponent<BoutiqueSlot>();
            slot.Background = slotButton.image;
            slot.Icon = Add<Image>("Icon", slotButton.gameObject);
            slotButton.onClick.AddListener(slot.OnTap);
            page.Slots[i] = slot;
        }
        // pagesShop holds just the single page built above.
        b.pagesShop = new BoutiqueLogPage[] { page };
        b.noItemsShop = Obj("NoItemsShop", window, false);
        b.noItemsOwn = Obj("NoItemsOwn", window, false);
        GameObject circles = Obj("PageCircles", window);
        b.PageCircles = new Transform[] { Obj("Circle_0", circles).transform, Obj("Circle_1", circles).transform };
        // The page token starts under the first circle.
        b.PageIndexToken = Obj("PageToken", b.PageCircles[0].gameObject).transform;
        // ChangePage gets a step of -1 or +1 from the arrows.
        ButtonObj("PreviousPage", window, delegate { b.ChangePage(-1); });
        ButtonObj("NextPage", window, delegate { b.ChangePage(1); });

        // Prices and the buy / ready buttons.
        b.goldBtn = Add<Image>("GoldPrice", window);
        b.goldTxt = Label("Text", b.goldBtn.gameObject);
        b.plusBtn = Add<Image>("Plus", window);
        b.gemsBtn = Add<Image>("GemsPrice", window);
        b.gemsTxt = Label("Text", b.gemsBtn.gameObject);
        b.buyBtn = ButtonObj("Buy", window, b.Buy).image;
        // Ready equips the selected item, while Buy pays for it.
        b.readyBtn = ButtonObj("Ready", window, b.EquipItem).image;
    }
}
