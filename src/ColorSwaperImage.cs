/*
 * A ColorSwaper that tints the Image on the same GameObject, fetching that Image on first use and
 * caching it.
 */
using UnityEngine;
using UnityEngine.UI;


public class ColorSwaperImage : ColorSwaper{

    private Image _image;
    private Image image{
        get{
            if(_image == null){
                _image = GetComponent<Image>();
            }
            return _image;
        }
    }


    public override void SetColor(Color iColor){
        image.color = iColor;
    }
    
}
