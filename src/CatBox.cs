/// <summary>
/// The new-cat box; its CatType names cats by their id in the Cats table.
/// </summary>
public class CatBox
{
    public enum CatType
    {
        /// <summary>
        /// The first cat in game order (skin000), the one every player starts with.
        /// </summary>
        Panini = 0
    }
}
