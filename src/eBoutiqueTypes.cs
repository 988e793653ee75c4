/// <summary>
/// Where a wearable goes on a cat. The values index the boutique's tabs (BoutiqueWindow.SetShop(int)).
/// </summary>
public enum eBoutiqueTypes
{
    Hat,
    Mask,
    Neck,
    Shoes
}
