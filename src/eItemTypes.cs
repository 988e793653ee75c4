/// <summary>
/// Kind of a room item.
/// </summary>
public enum eItemTypes
{
}
