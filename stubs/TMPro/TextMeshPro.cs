// Stand-in for the text library's world-space text component (plain stand-in: renderer).
namespace TMPro
{
    public class TextMeshPro : TMP_Text
    {
    }
}
