// Stands in for a small UI helper library's NonDrawingGraphic (small working replacement): a Graphic that draws nothing and takes raycasts.
using UnityEngine.UI;

public class NonDrawingGraphic : Graphic
{
}
