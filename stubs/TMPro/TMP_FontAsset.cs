// Stand-in for the text library's font asset (plain stand-in: renderer). Blank: it holds no glyphs.
namespace TMPro
{
    public class TMP_FontAsset : UnityEngine.Object
    {
    }
}
