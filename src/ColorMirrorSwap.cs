/*
 * Applies one of two colors to a set of targets, where each ColorSwaper subclass decides which
 * component gets recolored. Null entries in swaps are skipped.
 */
using UnityEngine;
 
public class ColorMirrorSwap : MonoBehaviour {

    public Color mainColor;
    public Color secondaryColor;
    public ColorSwaper[] swaps;
    
    public void SetColor(bool isMainColor){
        for(int i = 0; i < swaps.Length; i++){
            if(swaps[i] != null){
                swaps[i].SetColor(isMainColor ? mainColor : secondaryColor);
            }
        }
    }
}

public abstract class ColorSwaper : MonoBehaviour{

    public abstract void SetColor(Color iColor);
        
}
