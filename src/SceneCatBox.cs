/*
 * Runs a clickable cat box whose label reads current gems over the cat price, with a discount tag
 * whenever that price differs from the economy table's cat price. Start subscribes to gem-count
 * and cat-unlock events, PlaceBox moves the box and refreshes the label, and a click opens the
 * new-cat popup. The three update methods share the same label and tag logic.
 */
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;

public class SceneCatBox : MonoBehaviour,IPointerClickHandler
{
    public TextMeshPro label;
    public GameObject discountTag;
    public TextMeshPro discountLabel;

    private void Start()
    {
        Inventory.GemCountChanged += UpdateText;
        CatManager.CatUnlocked += UpdateNewCatText;
    }

    //Enable cat box in scene
    public void EnableBox()
    {
        gameObject.SetActive(true);
    }

    //change current gems/cat price text
    void UpdateText(int count)
    {
        int gems = Inventory.GetGemCount();
        // Gems are capped at the price, so 500 gems against a price of 300 shows "300/300".
        if (gems > CatPurchaser.Price)
        {
            gems = CatPurchaser.Price;
        }
        label.text = gems + "/" + CatPurchaser.Price + "<sprite=26>";
        if (CatPurchaser.Price==EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE))
        {            
            discountTag.SetActive(false);
        }
        else
        {
            // For a price of 75 and a table price of 100, this gives 100 × 0.75 − 100 = −25, shown
            // as "-25%". The int cast truncates toward zero, so −33.3 becomes −33, and a price
            // above the table price gives a positive percent.
            int discountPercent = (int)(100f * ((float)CatPurchaser.Price / (float)EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE)) - 100f);
            discountTag.SetActive(true);
            discountLabel.text = discountPercent + "%";
        }

    }
    void UpdateNewCatText(int UnlockedCat)
    {   
        int gems = Inventory.GetGemCount();
        if (gems > CatPurchaser.Price)
        {
            gems = CatPurchaser.Price;
        }
        label.text = gems + "/" + CatPurchaser.Price + "<sprite=26>";
        // The box hides itself once the unlocked count reaches MaxCats.
        if (CatManager.UnlockedCats.Count == CatManager.MaxCats)
        {
            gameObject.SetActive(false);
        }

        if (CatPurchaser.Price==EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE))
        {
           
            discountTag.SetActive(false);
        }
        else
        {
            int discountPercent = (int)(100f * ((float)CatPurchaser.Price / (float)EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE)) - 100f);
            discountTag.SetActive(true);
            discountLabel.text = discountPercent + "%";

        }
    }
    /// <summary>
    /// This parameterless overload is the one PlaceBox calls after moving the box.
    /// </summary>
    void UpdateText()
    {
        int gems = Inventory.GetGemCount();
        if (gems > CatPurchaser.Price)
        {
            gems = CatPurchaser.Price;
        }
        label.text = gems + "/" + CatPurchaser.Price + "<sprite=26>";
        if (CatPurchaser.Price== EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE))
        {            
            discountTag.SetActive(false);
        }
        else
        {
            int discountPercent = (int)(100f * ((float)CatPurchaser.Price / (float)EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE))-100f);
            discountTag.SetActive(true);
            discountLabel.text = discountPercent+"%";

        }
    }

    //Disable cat box in scene
    public void DisableBox()
    {
        gameObject.SetActive(false);
    }

    //Place cat box in scene
    public void PlaceBox(Vector3 NewPosition)
    {
        transform.position = NewPosition;
        UpdateText();
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // A click closes every open popup before opening the new-cat popup.
        PopUpManager.instance.CloseAllAndOpen(BFDManager.instance.bfdNewCat.gameObject);
    }
}
