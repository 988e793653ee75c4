using UnityEngine.UI;

/// <summary>
/// A button whose onClick listeners run on a click; the press animation is art and not played here.
/// </summary>
public class AnimatedButton : Button
{
}
