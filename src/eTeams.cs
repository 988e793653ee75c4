/// <summary>
/// The four share-code teams. Value i is the team whose code sits at index i of a
/// ShareWordController code pack (suffixes A, B, C and H), and the name ends the
/// "SHAREKEYS_" save key.
/// </summary>
public enum eTeams
{
    A,
    B,
    C,
    H
}
