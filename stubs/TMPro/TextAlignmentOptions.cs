// Stand-in for the text library's alignment options (plain stand-in: renderer).
namespace TMPro
{
    public enum TextAlignmentOptions
    {
        TopLeft,
        Center,
        Justified
    }
}
