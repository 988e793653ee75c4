/// <summary>
/// Prices and rewards read from the Economy table.
/// </summary>
public static class EconomyValues
{
    public static int GetPrice(Google2u.Economy.rowIds id)
    {
        return Google2u.Economy.Instance.GetRow(id)._Value;
    }
}
