using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A cat's face on screen, tinted with the cat's colours.
/// </summary>
public class CatFaceUI : MonoBehaviour
{
    public Image Face;
    public Image Eyes;
    public Image Mouth;

    public void DrawFace(int catId)
    {
        CatData cat = CatManager.GetCat(catId);
        Face.sprite = cat.textureDict["head"];
        Eyes.color = cat.eyesColor;
        Mouth.color = cat.faceColor;
    }

    public void DrawFaceAndMeow(int catId)
    {
        DrawFace(catId);
        SoundManager.instance.PlaySound(eSoundClips.Meow_1);
    }
}
