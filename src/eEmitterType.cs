/*
 * Enumerates six emitter kinds, numbered from zero in declaration order.
 */
using UnityEngine;

public enum eEmitterType
{ 
    Bubbles,
    Dirt,
    Heart,
    Poof,
    TapDust,
    PoofGemdog
}
