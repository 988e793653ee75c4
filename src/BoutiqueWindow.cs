using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Boutique Window script that control the shop and homedrobe
/// </summary>
public class BoutiqueWindow : MonoBehaviour
{

    public static BoutiqueWindow instance;

    #region Prefab Refences

    #region Dressing
    [Header("Dressing")]
    /// <summary>
    /// The Background's color when the player is on shop mode
    /// </summary>
    public Color bgColorBuy;
    /// <summary>
    /// The Background's color  when the player is on own mode
    /// </summary>
    public Color bgColorOwn;
    /// <summary>
    /// The Header's color  when the player is on shop mode
    /// </summary>
    public Color headerColorBuy;
    /// <summary>
    /// The Header's color  when the player is on own mode
    /// </summary>
    public Color headerColorOwn;
    /// <summary>
    /// Special color for red things
    /// </summary>
    public Color redColor;
    /// <summary>
    /// Special color for purple things
    /// </summary>
    public Color purpleColor;
    /// <summary>
    /// Special color for yellow things
    /// </summary>
    public Color yellowColor;
    /// <summary>
    /// Reference to the Background Image data
    /// </summary>
    public Image bgIMG;
    /// <summary>
    /// Reference to the Header Image data
    /// </summary>
    public Image headerIMG;
    /// <summary>
    /// Dark color when the player is on shop mode
    /// </summary>
    public Color darkColorBuy;
    /// <summary>
    /// Dark color  when the player is on own mode
    /// </summary>
    public Color darkColorOwn;
    /// <summary>
    /// Reference for the title text
    /// </summary>
    public TextMeshProUGUI title;
    /// <summary>
    /// Reference to button Image
    /// </summary>
    public Image close;
    /// <summary>
    /// Reference to the name text
    /// </summary>
    public TextMeshProUGUI catName;
    /// <summary>
    /// Reference to the cat that will be seen while changing clothes
    /// </summary>
    public BFDKitty catObj;
    /// <summary>
    /// Reference to the icon 
    /// </summary>
    public Image dresserIcon;
    /// <summary>
    /// Icon that represents the shop sprite
    /// </summary>
    public Sprite shop;
    /// <summary>
    /// Icon that represents the house sprite
    /// </summary>
    public Sprite house;

    public Color orangeCol;

    public Color blueCol;

    public Image[] colorChangeOBJs; 
    #endregion
    #region Item and selection
    [Header("Item and selection")]
    /// <summary>
    /// The rank where all hats buttons are located
    /// </summary>
    public BoutiqueUISelected hatSlot;
    /// <summary>
    /// The rank where all mask buttons are located
    /// </summary>
    public BoutiqueUISelected faceSlot;
    /// <summary>
    /// The rank where all necklace buttons are located
    /// </summary>
    public BoutiqueUISelected neckSlot;
    /// <summary>
    /// The rank where all boots buttons are located
    /// </summary>
    public BoutiqueUISelected shoesSlot;
    /// <summary>
    /// The color of the watch selected symbol
    /// </summary>
    public Color selectedTypeColor;
    /// <summary>
    /// The color of the objext selected symbol
    /// </summary>
    public Color selectedObjectColor; 
    #endregion
    #region Page Stuff
    [Header("Page Stuff")]
    /// <summary>
    /// Controller for all shopping and homekeeping pages
    /// </summary>
    public BoutiqueLogPage[] pagesShop;
    /// <summary>
    /// Drag Component for the page
    /// </summary>
    public UIDragger shopDragger;
    /// <summary>
    /// Reference for the No Items Shop GameObject
    /// </summary>
    public GameObject noItemsShop;
    /// <summary>
    /// Reference for toe No Itens Own GameObject
    /// </summary>
    public GameObject noItemsOwn;
    /// <summary>
    /// What shows what page the player is watching
    /// </summary>
    public Transform PageIndexToken;
    /// <summary>
    /// All points that represents the scrolls and pages
    /// </summary>
    public Transform[] PageCircles;
    #endregion
    #region Buy Values
    [Header("Buy Values")]
    /// <summary>
    /// Reference to the Gold price or gold doesn't exist in that case
    /// </summary>
    public Image goldBtn;
    /// <summary>
    /// Reference to the Plus price or plus doesn't exist in that case
    /// </summary>
    public Image plusBtn;
    /// <summary>
    /// Reference to the Gems price or gold doesn't exist in that case
    /// </summary>
    public Image gemsBtn;
    /// <summary>
    /// Reference to the Buy button
    /// </summary>
    public Image buyBtn;
    /// <summary>
    /// Reference to the Ready button
    /// </summary>
    public Image readyBtn;
    /// <summary>
    /// Reference to the Gold price text
    /// </summary>
    public TextMeshProUGUI goldTxt;
    /// <summary>
    /// Reference to the Gem price text
    /// </summary>
    public TextMeshProUGUI gemsTxt; 
    #endregion

    #endregion
    #region Variables
    /// <summary>
    /// The index of the actual cat that will have their clothes changed
    /// </summary>
    private static int catIndex;
    /// <summary>
    /// Is the player in shop=True or own=False mode?
    /// </summary>
    [HideInInspector]
    public bool isShop;
    /// <summary>
    /// What type of clothes are the player selecting?
    /// </summary>
    private eBoutiqueTypes actualShop;
    #region Selection
    /// <summary>
    /// The clothes that the player wants to put on hats
    /// </summary>
    private BoutiqueSObject hatSObj;
    /// <summary>
    /// The clothes that the player wants to put on faces
    /// </summary>
    private BoutiqueSObject faceSObj;
    /// <summary>
    /// The clothes that the player wants to put on necks
    /// </summary>
    private BoutiqueSObject neckSObj;
    /// <summary>
    /// The clothes that the player wants to put on shoes
    /// </summary>
    private BoutiqueSObject shoesSObj;
    /// <summary>
    /// The clothes that the player wants to put on hats
    /// </summary>
    [HideInInspector]
    public BoutiqueSObject selectedHat;
    /// <summary>
    /// The clothes that the player wants to put on faces
    /// </summary>
    [HideInInspector]
    public BoutiqueSObject selectedFace;
    /// <summary>
    /// The clothes that the player wants to put on necks
    /// </summary>
    [HideInInspector]
    public BoutiqueSObject selectedNeck;
    /// <summary>
    /// The clothes that the player wants to put on shoes
    /// </summary>
    [HideInInspector]
    public BoutiqueSObject selectedShoes;
    /// <summary>
    /// Type of the clothing that is currently selected
    /// </summary>
    [HideInInspector]
    public BoutiqueSlot actualSelected;
    #endregion
    #region Costs
    /// <summary>
    /// The cost of gems that the player will have to pay
    /// </summary>
    private int premiumCost;
    /// <summary>
    /// The cost of gold that the player will have to pay
    /// </summary>
    private int goldCost;
    #endregion
    /// <summary>
    /// A list of all items
    /// </summary>
    [HideInInspector]
    public List<BoutiqueSObject> allBoutiqueObjects;
    /// <summary>
    /// A list of items that are shops
    /// </summary>
    [HideInInspector]
    public List<BoutiqueSObject> shopBoutiqueObjects = new List<BoutiqueSObject>();
    /// <summary>
    /// A list of items that are unlocked
    /// </summary>
    [HideInInspector]
    public List<BoutiqueSObject> ownBoutiqueObjects = new List<BoutiqueSObject>();
    #endregion
    #region Recursions
    private void OnEnable()
    {
        // Only the first enabled window becomes the instance. A later one does not replace it.
        if (instance == null)
        {
            instance = this;
        }

        // This is subscribed on enable and removed on disable, so a hidden window never moves the
        // page token.
        BoutiqueLogPage.PageChanged += UpdatePageCounter;
        // Opening the window selects the last used cat, starts in shop mode on hats, and clears
        // any pending selection. UnequipAll runs after DressForShop, so the preview starts
        // undressed.
        SetCat(PlayerPrefs.GetInt("LastCatSelected"));
        isShop = true;
        actualShop = eBoutiqueTypes.Hat;
        SetShop(actualShop);
        DressForShop();
        UnequipAll();

        CanvasManager.instance.DeactivateAlert((int)eAlertType.newClothes);
    }

    private void OnDisable()
    {
        BoutiqueLogPage.PageChanged -= UpdatePageCounter;
    }
    #endregion 

    #region Setters 
    /// <summary>
    /// Set the shop by the class parameters
    /// </summary>
    private void SetShop(eBoutiqueTypes bType)
    {
        SetColors(isShop);
        // actualShop is used, not bType. SetShop(int) stores the value in actualShop first, so the
        // two match.
        CreateLists(actualShop);
        // This must come after CreateLists, because each page draws from the freshly built lists.
        ChangePage(0);
        noItemsShop.SetActive(false);
        noItemsOwn.SetActive(false);
        // When the list for the current mode is empty, the page dragger is hidden and the matching
        // empty message is shown instead.
        if ((isShop && shopBoutiqueObjects.Count <= 0) || (!isShop && ownBoutiqueObjects.Count <= 0))
        {
            shopDragger.gameObject.SetActive(false);
            if (isShop)
            {
                noItemsShop.SetActive(true);
            }
            else
            {
                noItemsOwn.SetActive(true);
            }
        }
        else
        {
            shopDragger.gameObject.SetActive(true);
        }
        CheckPrice();
    }

    /// <summary>
    /// Set the shop by a int value
    /// </summary>
    public void SetShop(int value)
    {
        actualShop = (eBoutiqueTypes)value;
        SetShop(actualShop);
    }

    /// <summary>
    /// Set the colors by a boolean value
    /// </summary>
    private void SetColors(bool value)
    {
        isShop = value;

        bgIMG.color = isShop ? bgColorBuy : bgColorOwn;
        headerIMG.color = isShop ? headerColorBuy : headerColorOwn;
        title.color = close.color = isShop ? darkColorBuy : darkColorOwn;

        for (int i = 0; i < colorChangeOBJs.Length; i++)
        {
            if (colorChangeOBJs[i] != null)
            {
                colorChangeOBJs[i].color = isShop ? orangeCol : blueCol;
            }
        }

        if (isShop)
        {
            dresserIcon.sprite = shop;
        }
        else
        {
            dresserIcon.sprite = house;
        }
    }

    /// <summary>
    /// Set the cat that the player is changing the clothes in the current Cat ID
    /// </summary>
    private void SetCat()
    {
        catObj.FillData(CatManager.GetCat(CatManager.UnlockedCats[catIndex]));
        catName.UpdateText(LanguageWizard.GetCatName(CatManager.UnlockedCats[catIndex]), 7);

        // The preview is stripped before DressForShop puts back either the pending shop choices or
        // this cat's stored outfit.
        catObj.SetHat(-1);
        catObj.SetMask(-1);
        catObj.SetNeck(-1);
        catObj.SetShoes(-1);
        SetColors(isShop);
        DressForShop();
        SetShop(actualShop);
    }

    /// <summary>
    /// Set the cat that the player is changing the clothes by int value
    /// </summary>   
    public void SetCat(int value)
    {
        // catIndex is an index into UnlockedCats, not the cat's own id. If the saved cat isn't
        // unlocked, it falls back to the first unlocked cat.
        if (CatManager.UnlockedCats.Contains(value))
        {
            catIndex = CatManager.UnlockedCats.IndexOf(value);
        }
        else
        {
            catIndex = 0;
        }
        SetCat();
    }

    /// <summary>
    /// Actions when turning the cat page forward
    /// </summary>
    public void NextCat()
    {
        // This wraps forward: with 3 unlocked cats, index 2 goes to 0.
        catIndex = (catIndex + 1) % CatManager.UnlockedCats.Count;

        SetCat();
    }

    /// <summary>
    /// Actions when turning the cat page back
    /// </summary>
    public void PreviousCat()
    {
        // The Count is added before subtracting, so the value never goes negative. With 3 cats,
        // index 0 gives (3 + 0 - 1) % 3 = 2.
        catIndex = (CatManager.UnlockedCats.Count + catIndex - 1) % CatManager.UnlockedCats.Count;

        SetCat();
    }

    /// <summary>
    /// Toggle the shop
    /// </summary>
    public void ToggleShop()
    {
        isShop = !isShop;
        UnequipAll();
        SetShop(actualShop);
        DressForShop();
    }

    /// <summary>
    /// Execute if something has bought in the shop
    /// </summary>
    public void Buy()
    {
        // Totals are recomputed here, so the charge always matches the current selection, not a
        // value computed earlier.
        CheckPrice();

        // Both currencies are checked before either is spent. Spending coins and then finding the
        // gems short would leave a partial payment with nothing unlocked.
        if (goldCost <= Inventory.GetCoinCount() && premiumCost <= Inventory.GetGemCount())
        {
            Inventory.PurchaseWithCoins(goldCost);
            Inventory.PurchaseWithGems(premiumCost);

            // Each item is unlocked only if it was still locked, so owned pieces in the outfit are
            // neither charged nor re-equipped here. CheckPrice must run before this, because
            // BuyAndEquip changes the unlocked state that AddPrice reads.
            BuyAndEquip(selectedHat);
            BuyAndEquip(selectedFace);
            BuyAndEquip(selectedNeck);
            BuyAndEquip(selectedShoes);
            CheckPrice();
            // The view switches to owned mode after the purchase, and ToggleShop clears the
            // selection. The bought items are already recorded as worn by SetCatWear, so the
            // wardrobe reloads them.
            ToggleShop();

            // Other displayed cats, in the scene and in timer slots, read their outfit from the
            // stored wear data, so each one is redrawn after a purchase.
            for (int i = 0; i < SceneCatController.instance.SceneCats.Count; i++)
            {
                SceneCatController.instance.SceneCats[i].DressUp();
            }
            for (int i = 0; i < TimerManager.instance.timerSlots.Length; i++)
            {
                TimerManager.instance.timerSlots[i].catAnimation.DressUp();
            }
            SoundManager.instance.PlaySound(eSoundClips.Coin_get);
        }
        else
        {
            // When the player can't afford the outfit, this window is closed and the currency
            // store opens instead.
            PopUpManager.instance.Back();
            CanvasManager.instance.EnableStore();
            SoundManager.instance.PlaySound(eSoundClips.Enter_Store);
        }
    }

    /// <summary>
    /// Check the price of what was selected and if the player affords it
    /// </summary>
    private void CheckPrice()
    {
        premiumCost = 0;
        goldCost = 0;

        AddPrice(selectedHat);
        AddPrice(selectedFace);
        AddPrice(selectedNeck);
        AddPrice(selectedShoes);


        if (premiumCost > 0)
        {
            // The sprite tag picks a currency icon from the TextMesh Pro sprite asset, so the
            // index depends on that asset's layout.
            gemsTxt.text = premiumCost.ToString() + "<sprite=26>";
            gemsBtn.gameObject.SetActive(true);
        }
        else
        {
            gemsBtn.gameObject.SetActive(false);
        }
        if (goldCost > 0)
        {
            goldTxt.text = goldCost.ToString() + "<sprite=29>";
            goldBtn.gameObject.SetActive(true);
        }
        else
        {
            goldBtn.gameObject.SetActive(false);
        }
        if (premiumCost > 0 && goldCost > 0)
        {
            plusBtn.gameObject.SetActive(true);
        }
        else
        {
            plusBtn.gameObject.SetActive(false);
        }
        // Ready and Buy are mutually exclusive. Buy shows whenever either total is above zero.
        if (premiumCost <= 0 && goldCost <= 0)
        {
            readyBtn.gameObject.SetActive(true);
            buyBtn.gameObject.SetActive(false);
        }
        else
        {
            readyBtn.gameObject.SetActive(false);
            buyBtn.gameObject.SetActive(true);
        }
        // The Buy button color is reset first, and then turned red if either currency is short.
        // Resetting it last would hide a shortfall in one currency when the other was fine.
        buyBtn.color = selectedTypeColor;

        if (!Inventory.CanSpend(eCurrencyType.coin, goldCost))
        {
            goldBtn.color = redColor;
            buyBtn.color = redColor;
        }
        else
        {
            goldBtn.color = yellowColor;
        }
        if (!Inventory.CanSpend(eCurrencyType.gem, premiumCost))
        {
            gemsBtn.color = redColor;
            buyBtn.color = redColor;
        }
        else
        {
            gemsBtn.color = purpleColor;
        }
    }
    /// <summary>
    /// The amount of gold and gems that the player should add to pay
    /// </summary>
    private void AddPrice(BoutiqueSObject wearable)
    {
        // Only locked items add to the cost, so an outfit made entirely of owned items costs 0 and
        // shows the Ready button. An item whose currency is neither gem nor coin adds nothing.
        if (wearable != null && !BoutiqueManager.IsWereableUnlocked(wearable))
        {
            if (wearable.currency == eCurrencyType.gem)
            {
                premiumCost += wearable.price;
            }
            else if (wearable.currency == eCurrencyType.coin)
            {
                goldCost += wearable.price;
            }
        }
    } 
    #endregion
    #region Dresser

    /// <summary>
    /// Get the wereable of the current object selected
    /// </summary>
    private void Equip(BoutiqueSObject wearable, eBoutiqueTypes bType)
    {
        if (wearable != null)
        {
            // Only unlocked items are written to the cat. A locked preview item is skipped, so the
            // cat keeps whatever it wore in that slot before.
            if (BoutiqueManager.IsWereableUnlocked(wearable))
            {          
                BoutiqueManager.SetCatWear(wearable.type, CatManager.UnlockedCats[catIndex], BoutiqueID(wearable));
            }
        }
        else
        {
            // A null selection clears that slot for the cat, with -1 meaning no item. This is why
            // bType is passed separately: a null item has no type to read.
            BoutiqueManager.SetCatWear(bType, CatManager.UnlockedCats[catIndex], -1);
        }
    }

    /// <summary>
    /// Buy and equip the clothes
    /// </summary>   
    private void BuyAndEquip(BoutiqueSObject wearable)
    {
        if (wearable != null && !BoutiqueManager.IsWereableUnlocked(wearable))
        {
            BoutiqueManager.UnlockWereable(wearable.type, BoutiqueID(wearable));
            BoutiqueManager.SetCatWear(wearable.type, CatManager.UnlockedCats[catIndex], BoutiqueID(wearable));
        }
    }

    /// <summary>
    /// Actions after a items is selected, it will equip and buy the object
    /// </summary>
    public void ItemSlotSelected(BoutiqueSlot value)
    {
        switch (actualShop)
        {
            case eBoutiqueTypes.Hat:
                selectedHat = value.GetSlotObj();
                hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
                catObj.SetHat(BoutiqueID(selectedHat));                
                break;
            case eBoutiqueTypes.Mask:
                selectedFace = value.GetSlotObj();
                faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
                catObj.SetMask(BoutiqueID(selectedFace));
                break;
            case eBoutiqueTypes.Neck:
                selectedNeck = value.GetSlotObj();
                neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
                catObj.SetNeck(BoutiqueID(selectedNeck));
                break;
            case eBoutiqueTypes.Shoes:
                selectedShoes = value.GetSlotObj();
                shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
                catObj.SetShoes(BoutiqueID(selectedShoes));
                break;
        }
        // Only one slot is highlighted at a time: the previous one is cleared before the new one
        // is marked.
        if (actualSelected != null)
        {
            actualSelected.DeselectSlot();
        }
        actualSelected = value;
        actualSelected.SelectSlot();
        CheckPrice();
    }

    /// <summary>
    /// Check if what item the player wanted to put on is selected
    /// </summary>
    public bool isCurrentlySelected(BoutiqueSObject sObj)
    {
        // This compares by reference against the pending choice for the category now shown only.
        switch (actualShop)
        {
            case eBoutiqueTypes.Hat:
                if (selectedHat == sObj)
                {
                    return true;
                }
                break;
            case eBoutiqueTypes.Mask:
                if (selectedFace == sObj)
                {
                    return true;
                }
                break;
            case eBoutiqueTypes.Neck:
                if (selectedNeck == sObj)
                {
                    return true;
                }
                break;
            case eBoutiqueTypes.Shoes:
                if (selectedShoes == sObj)
                {
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Set the items that will be changeable
    /// </summary>
    private void DressForShop()
    {
        // In shop mode the player's pending choices are kept and redrawn as they are. Only owned
        // mode replaces them with the stored outfit.
        if (isShop)
        {
            dresserIcon.sprite = shop;
            if (selectedHat != null)
            {
                hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
                catObj.SetHat(BoutiqueID(selectedHat));
            }
            else
                hatSlot.Equip();

            if (selectedFace != null)
            {
                faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
                catObj.SetMask(BoutiqueID(selectedFace));
            }
            else
                faceSlot.Equip();

            if (selectedNeck != null)
            {
                neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
                catObj.SetNeck(BoutiqueID(selectedNeck));
            }
            else
                neckSlot.Equip();

            if (selectedShoes != null)
            {
                shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
                catObj.SetShoes(BoutiqueID(selectedShoes));
            }
            else
                shoesSlot.Equip();
        }
        else
        {
            dresserIcon.sprite = house;
            // This keeps catIndex in range if the unlocked cat list shrank since the index was set.
            // Like NextCat, it divides by zero if no cats are unlocked.
            catIndex %= CatManager.UnlockedCats.Count;

            // In owned mode the selection is loaded from what the cat currently wears. An id of -1
            // or an out-of-range id gives null, so that slot shows empty.
            selectedHat = BoutiqueByID(eBoutiqueTypes.Hat, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, CatManager.UnlockedCats[catIndex]));
            selectedFace = BoutiqueByID(eBoutiqueTypes.Mask, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, CatManager.UnlockedCats[catIndex]));
            selectedNeck = BoutiqueByID(eBoutiqueTypes.Neck, BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, CatManager.UnlockedCats[catIndex]));
            selectedShoes = BoutiqueByID(eBoutiqueTypes.Shoes, BoutiqueManager.GetCatWear(eBoutiqueTypes.Shoes, CatManager.UnlockedCats[catIndex]));

            if (selectedHat != null)
            {
                hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
                catObj.SetHat(BoutiqueID(selectedHat));
            }
            else
                hatSlot.Equip();

            if (selectedFace != null)
            {
                faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
                catObj.SetMask(BoutiqueID(selectedFace));
            }
            else
                faceSlot.Equip();
            
            if (selectedNeck != null)
            {
                neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
                catObj.SetNeck(BoutiqueID(selectedNeck));
            }
            else
                neckSlot.Equip();
            
            if (selectedShoes != null)
            {
                shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
                catObj.SetShoes(BoutiqueID(selectedShoes));
            }
            else
                shoesSlot.Equip();
        }
    }

    /// <summary>
    /// Put all items on catss
    /// </summary>
    public void EquipItem()
    {
        Equip(selectedHat, eBoutiqueTypes.Hat);
        Equip(selectedFace, eBoutiqueTypes.Mask);
        Equip(selectedNeck, eBoutiqueTypes.Neck);
        Equip(selectedShoes, eBoutiqueTypes.Shoes);

        for (int i = 0; i < SceneCatController.instance.SceneCats.Count; i++)
        {
            SceneCatController.instance.SceneCats[i].DressUp();
        }

        for (int i = 0; i < TimerManager.instance.timerSlots.Length; i++)
        {
            TimerManager.instance.timerSlots[i].catAnimation.DressUp();
        }
    }

    /// <summary>
    /// Unequip every clothes the player is dressing the cat 
    /// </summary>
    private void UnequipAll()
    {
        UnEquipObj((int)eBoutiqueTypes.Hat);
        UnEquipObj((int)eBoutiqueTypes.Mask);
        UnEquipObj((int)eBoutiqueTypes.Neck);
        UnEquipObj((int)eBoutiqueTypes.Shoes);

        catObj.SetHat(-1);
        catObj.SetMask(-1);
        catObj.SetNeck(-1);
        catObj.SetShoes(-1);
    }

    /// <summary>
    /// Unequip an object and remove it from the cat
    /// </summary>	
    public void UnEquipObj(int objID)
    {
        eBoutiqueTypes bType = (eBoutiqueTypes)objID;
        switch (bType)
        {
            case eBoutiqueTypes.Hat:
                selectedHat = null;
                hatSlot.Unequip();
                catObj.SetHat(-1);
                break;
            case eBoutiqueTypes.Mask:
                selectedFace = null;
                faceSlot.Unequip();
                catObj.SetMask(-1);
                break;
            case eBoutiqueTypes.Neck:
                selectedNeck = null;
                neckSlot.Unequip();
                catObj.SetNeck(-1);
                break;
            case eBoutiqueTypes.Shoes:
                selectedShoes = null;
                shoesSlot.Unequip();
                catObj.SetShoes(-1);
                break;
        }

        // The highlighted slot is cleared only when the removed item's type is the list now on
        // screen, because the highlight belongs to that list.
        if (bType == actualShop)
        {
            if (actualSelected != null)
            {
                actualSelected.DeselectSlot();
            }
        }
        CheckPrice();
    }
    #endregion  

    #region Pages
    /// <summary>
    /// Change the current page
    /// </summary>   
    public void ChangePage(int PagesToMove)
    {
        foreach (BoutiqueLogPage page in pagesShop)
        {
            page.ForceToPage(PagesToMove);
            page.DrawItems();
        }
    }

    /// <summary>
    /// Update the page counter
    /// </summary>   
    private void UpdatePageCounter(int Page)
    {
        // The token is parented to the page's circle and centered on it. Page must be a valid
        // index into PageCircles.
        PageIndexToken.SetParent(PageCircles[Page]);
        PageIndexToken.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Set the points that shows the page of the scroll
    /// </summary>   
    private void SetCircles()
    {
        // Each page holds 12 items, so loops is the index of the last page needed. For example, 25
        // shop items give 24 / 12 = 2, so circles 0, 1 and 2 show, and exactly 12 items give 0.
        int loops = isShop ? (shopBoutiqueObjects.Count - 1) / 12 : (ownBoutiqueObjects.Count - 1) / 12;
        for (int i = 0; i < PageCircles.Length; i++)
        {
            // Circles past the last needed page are hidden. PageCircles must have enough entries
            // for the largest list, or the extra pages get no circle.
            if (i > loops)
            {
                PageCircles[i].gameObject.SetActive(false);
            }
            else
            {
                PageCircles[i].gameObject.SetActive(true);
            }
        }
    } 
    #endregion
    #region Static Stuff
    /// <summary>
    /// Create all the items lists
    /// </summary>	
    public void CreateLists(eBoutiqueTypes type)
    {
        switch (type)
        {
            case eBoutiqueTypes.Hat:
                // This keeps a reference to the manager's catalog list, not a copy. Changes made
                // elsewhere to that list show up here.
                allBoutiqueObjects = BoutiqueManager.Hats.Clothes;
                hatSlot.SetColor(selectedTypeColor);
                break;
            case eBoutiqueTypes.Mask:
                allBoutiqueObjects = BoutiqueManager.Masks.Clothes;
                faceSlot.SetColor(selectedTypeColor);
                break;
            case eBoutiqueTypes.Neck:
                allBoutiqueObjects = BoutiqueManager.Necks.Clothes;
                neckSlot.SetColor(selectedTypeColor);
                break;
            case eBoutiqueTypes.Shoes:
                allBoutiqueObjects = BoutiqueManager.Shoes.Clothes;
                shoesSlot.SetColor(selectedTypeColor);
                break;
        }
        // The list is being rebuilt, so any previously highlighted slot no longer belongs to the
        // visible page. It is dropped here, so that ItemSlotSelected does not deselect a stale
        // slot.
        actualSelected = null;

        shopBoutiqueObjects.Clear();
        ownBoutiqueObjects.Clear();
        for (int i = 0; i < allBoutiqueObjects.Count; i++)
        {
            // Unlock state is checked by catalog index i, so allBoutiqueObjects must be the same
            // list that BoutiqueManager indexes for this type.
            if (BoutiqueManager.IsWereableUnlocked(type, i))
            {
                ownBoutiqueObjects.Add(allBoutiqueObjects[i]);
            }
            else if (allBoutiqueObjects[i].isNew)
            {
                // New unowned items go to the front of the shop list so they show on the first
                // page. Inserting at 0 reverses their relative order, so the last new item in the
                // catalog shows first. Owned items and older shop items keep catalog order.
                shopBoutiqueObjects.Insert(0,allBoutiqueObjects[i]);
            }
            else
            {
                shopBoutiqueObjects.Add(allBoutiqueObjects[i]);
            }
        }
        SetCircles();
    }

    /// <summary>
    /// Get the Boutique id of the SOBject
    /// </summary>   
    public int BoutiqueID(BoutiqueSObject bSObj)
    {
        // Ids are positions in the manager's catalog list for the item's type. An item not in that
        // list returns -1, which the setters treat as no item.
        switch (bSObj.type)
        {
            case eBoutiqueTypes.Hat:
                if (BoutiqueManager.Hats.Clothes.Contains(bSObj))
                {
                    return BoutiqueManager.Hats.Clothes.IndexOf(bSObj);
                }
                break;
            case eBoutiqueTypes.Mask:
                if (BoutiqueManager.Masks.Clothes.Contains(bSObj))
                {
                    return BoutiqueManager.Masks.Clothes.IndexOf(bSObj);
                }
                break;
            case eBoutiqueTypes.Neck:
                if (BoutiqueManager.Necks.Clothes.Contains(bSObj))
                {
                    return BoutiqueManager.Necks.Clothes.IndexOf(bSObj);
                }
                break;
            case eBoutiqueTypes.Shoes:
                if (BoutiqueManager.Shoes.Clothes.Contains(bSObj))
                {
                    return BoutiqueManager.Shoes.Clothes.IndexOf(bSObj);
                }
                break;
        }
        return -1;
    }

    /// <summary>
    /// Get the Boutique SObj by it's ID and type
    /// </summary> 
	public static BoutiqueSObject BoutiqueByID(eBoutiqueTypes type, int id)
    {
        // Negative ids, including -1 for nothing worn, and ids beyond the catalog both give null,
        // never an exception.
        if (id < 0)
        {
            return null;
        }
        switch (type)
        {
            case eBoutiqueTypes.Hat:
                if (BoutiqueManager.Hats.Clothes.Count > id)
                {
                    return BoutiqueManager.Hats.Clothes[id];
                }
                break;
            case eBoutiqueTypes.Mask:
                if (BoutiqueManager.Masks.Clothes.Count > id)
                {
                    return BoutiqueManager.Masks.Clothes[id];
                }
                break;
            case eBoutiqueTypes.Neck:
                if (BoutiqueManager.Necks.Clothes.Count > id)
                {
                    return BoutiqueManager.Necks.Clothes[id];
                }
                break;
            case eBoutiqueTypes.Shoes:
                if (BoutiqueManager.Shoes.Clothes.Count > id)
                {
                    return BoutiqueManager.Shoes.Clothes[id];
                }
                break;
        }
        return null;
    }
    #endregion
}
