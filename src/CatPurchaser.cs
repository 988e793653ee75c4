/// <summary>
/// The price of a new cat, in gems (the box shows the gem count against it).
/// </summary>
public static class CatPurchaser
{
    public static int Price
    {
        get { return EconomyValues.GetPrice(Google2u.Economy.rowIds.CAT_PRICE); }
    }
}
