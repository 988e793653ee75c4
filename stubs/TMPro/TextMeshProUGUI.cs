// Stand-in for the text library's UI text component (plain stand-in: renderer).
namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
    }
}
