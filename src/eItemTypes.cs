/// <summary>
/// Kind of a room item: an ordinary one or one of the room's secrets.
/// </summary>
public enum eItemTypes
{
    normal,
    secret
}
