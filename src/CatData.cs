using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One cat's look: its id in the Cats table, tints, and its sprites keyed by the lower-case name of
/// the renderer they go on.
/// </summary>
public class CatData
{
    /// <summary>
    /// The renderer names a cat body is drawn with; Kitty and BFDKitty look sprites up by these.
    /// Mouth and eyes are tinted instead.
    /// </summary>
    public static readonly string[] PartNames = { "head", "body", "tail", "ears", "legs" };

    public int UniqueID;
    public Color faceColor;
    public Color eyesColor;
    public Color mementoColor;
    public Dictionary<string, Sprite> textureDict = new Dictionary<string, Sprite>();

    private string skinName;
    private Sprite[] travelSprites;

    public CatData(int id, string skin)
    {
        UniqueID = id;
        skinName = skin;
        faceColor = Color.white;
        eyesColor = new Color(0.15f, 0.15f, 0.15f, 1f);
        mementoColor = new Color(0.5f, 0.5f, 0.5f, 1f);
        for (int i = 0; i < PartNames.Length; i++)
            textureDict[PartNames[i]] = Resources.Load<Sprite>("Cats/" + skin + "/" + PartNames[i]);
    }

    /// <summary>
    /// The frames of the cat walking, shown in its travel slot.
    /// </summary>
    public Sprite[] GetSpriteTravel()
    {
        if (travelSprites == null)
        {
            travelSprites = new Sprite[2];
            for (int i = 0; i < travelSprites.Length; i++)
                travelSprites[i] = Resources.Load<Sprite>("Cats/" + skinName + "/travel_" + i);
        }
        return travelSprites;
    }
}
