/*
 * A ColorSwaper that recolors the TextMeshProUGUI text on the same GameObject, looking it up once
 * on first use and caching it.
 */
using TMPro;
using UnityEngine;
public class ColorSwaperTMPro : ColorSwaper{

    private TextMeshProUGUI _label;
    private TextMeshProUGUI label{
        get{
            if(_label == null){
                _label = GetComponent<TextMeshProUGUI>();
            }
            return _label;
        }
    }
    
    public override void SetColor(Color iColor){
        label.color = iColor;
    }
    
}
