// Stands in for the engine's art and sound assets (plain stand-in, renderer and audio): sprites,
// textures, render textures, materials and audio clips hold their sizes and names, no pixels or samples.
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4
    }

    public class Texture : Object
    {
        protected int texWidth;
        protected int texHeight;

        public virtual int width { get { return texWidth; } }
        public virtual int height { get { return texHeight; } }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            texWidth = width;
            texHeight = height;
        }

        /// <summary>Nothing is drawn, so the texture stays a blank image of its size.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            texWidth = width;
            texHeight = height;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        // stand-in only: a blank placeholder sprite
        public Sprite() : this(new Texture2D(1, 1))
        {
        }

        // stand-in only: a sprite covering the whole texture
        public Sprite(Texture2D texture)
        {
            this.texture = texture;
        }
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }
}
