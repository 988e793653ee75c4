// Stands in for the sprite deformer plug-in (plain stand-in for a renderer): it keeps its sprite and material and draws nothing.
using UnityEngine;

namespace Medvedya.SpriteDeformerTools
{
    public class SpriteDeformer : MonoBehaviour
    {
        public Sprite sprite;
        public Material material;
    }

    /// <summary>The animated deformer: a deformer like any other here.</summary>
    public class SpriteDeformerAnimation : SpriteDeformer
    {
    }
}
