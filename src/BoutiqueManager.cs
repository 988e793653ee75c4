using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The boutique's catalogue, which wearables are bought and what each cat wears. A wearable is
/// known by its type and its index in that type's list; ownership and outfits are kept in
/// PlayerPrefs.
/// </summary>
public static class BoutiqueManager
{
    public class ClothesList
    {
        public List<BoutiqueSObject> Clothes;

        public ClothesList(params BoutiqueSObject[] clothes)
        {
            Clothes = new List<BoutiqueSObject>(clothes);
        }
    }

    // New items go at the end, so saved indexes keep pointing at the same wearable.
    public static ClothesList Hats = new ClothesList(
        new BoutiqueSObject("TopHat", eBoutiqueTypes.Hat, eCurrencyType.coin, 150, Color.white),
        new BoutiqueSObject("Beanie", eBoutiqueTypes.Hat, eCurrencyType.coin, 100, new Color(0.9f, 0.3f, 0.3f, 1f)),
        new BoutiqueSObject("Crown", eBoutiqueTypes.Hat, eCurrencyType.gem, 10, new Color(1f, 0.85f, 0.2f, 1f)),
        new BoutiqueSObject("PartyHat", eBoutiqueTypes.Hat, eCurrencyType.coin, 200, Color.white, true));

    public static ClothesList Masks = new ClothesList(
        new BoutiqueSObject("Sunglasses", eBoutiqueTypes.Mask, eCurrencyType.coin, 120, Color.white),
        new BoutiqueSObject("Monocle", eBoutiqueTypes.Mask, eCurrencyType.coin, 180, Color.white),
        new BoutiqueSObject("HeroMask", eBoutiqueTypes.Mask, eCurrencyType.gem, 8, new Color(0.3f, 0.4f, 0.9f, 1f)));

    public static ClothesList Necks = new ClothesList(
        new BoutiqueSObject("BowTie", eBoutiqueTypes.Neck, eCurrencyType.coin, 80, new Color(0.9f, 0.3f, 0.3f, 1f)),
        new BoutiqueSObject("Scarf", eBoutiqueTypes.Neck, eCurrencyType.coin, 120, new Color(0.3f, 0.7f, 0.4f, 1f)),
        new BoutiqueSObject("BellCollar", eBoutiqueTypes.Neck, eCurrencyType.gem, 5, new Color(1f, 0.85f, 0.2f, 1f)));

    public static ClothesList Shoes = new ClothesList(
        new BoutiqueSObject("Boots", eBoutiqueTypes.Shoes, eCurrencyType.coin, 140, Color.white),
        new BoutiqueSObject("Sneakers", eBoutiqueTypes.Shoes, eCurrencyType.coin, 160, new Color(0.3f, 0.4f, 0.9f, 1f)),
        new BoutiqueSObject("Slippers", eBoutiqueTypes.Shoes, eCurrencyType.gem, 6, Color.white, true));

    static List<BoutiqueSObject> GetList(eBoutiqueTypes type)
    {
        switch (type)
        {
            case eBoutiqueTypes.Hat:
                return Hats.Clothes;
            case eBoutiqueTypes.Mask:
                return Masks.Clothes;
            case eBoutiqueTypes.Neck:
                return Necks.Clothes;
            default:
                return Shoes.Clothes;
        }
    }

    /// <summary>
    /// Index of the wearable of this type that the cat wears, or -1 for none.
    /// </summary>
    public static int GetCatWear(eBoutiqueTypes type, int catId)
    {
        string key = "CatWear_" + type + "_" + catId;
        return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key) : -1;
    }

    public static void SetCatWear(eBoutiqueTypes type, int catId, int index)
    {
        PlayerPrefs.SetInt("CatWear_" + type + "_" + catId, index);
    }

    /// <summary>
    /// The wearable at this index, or null for -1 or an index outside the catalogue.
    /// </summary>
    public static BoutiqueSObject GetWereable(eBoutiqueTypes type, int index)
    {
        List<BoutiqueSObject> list = GetList(type);
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    public static bool IsWereableUnlocked(BoutiqueSObject wereable)
    {
        return IsWereableUnlocked(wereable.type, GetList(wereable.type).IndexOf(wereable));
    }

    public static bool IsWereableUnlocked(eBoutiqueTypes type, int index)
    {
        return PlayerPrefs.GetInt("Wereable_" + type + "_" + index) == 1;
    }

    public static void UnlockWereable(eBoutiqueTypes type, int index)
    {
        PlayerPrefs.SetInt("Wereable_" + type + "_" + index, 1);
    }
}
