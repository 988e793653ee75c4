using UnityEngine;

/// <summary>
/// A wearable sold in the boutique: where it goes, what it costs and its art (front, side and shop
/// sprites, tinted with baseColor). The catalogue is defined in BoutiqueManager.
/// </summary>
public class BoutiqueSObject
{
    public string name;
    public eBoutiqueTypes type;
    public eCurrencyType currency;
    public int price;
    public bool isNew;
    public Color baseColor;

    public BoutiqueSObject(string name, eBoutiqueTypes type, eCurrencyType currency, int price, Color baseColor, bool isNew = false)
    {
        this.name = name;
        this.type = type;
        this.currency = currency;
        this.price = price;
        this.baseColor = baseColor;
        this.isNew = isNew;
    }

    /// <summary>
    /// Art is looked up by path, e.g. "Boutique/Hat/TopHat_front"; art nobody registered is blank.
    /// </summary>
    Sprite GetSprite(string view)
    {
        return Resources.Load<Sprite>("Boutique/" + type + "/" + name + "_" + view);
    }

    public Sprite GetFrontSprite()
    {
        return GetSprite("front");
    }

    public Sprite GetSideSprite()
    {
        return GetSprite("side");
    }

    public Sprite GetShopSprite()
    {
        return GetSprite("shop");
    }
}
