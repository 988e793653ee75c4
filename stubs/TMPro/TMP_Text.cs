// Stand-in for the text library's text component base (plain stand-in: renderer). Keeps text, colour (from Graphic),
// alignment, font and material; lays out and draws nothing.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : Graphic
    {
        private string m_text = "";
        private Material m_sharedMaterial;

        public TextAlignmentOptions alignment = TextAlignmentOptions.TopLeft;
        public TMP_FontAsset font;
        public int maxVisibleCharacters = 99999;

        public virtual string text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        /// <summary>The label's material; one value shared with fontSharedMaterial, as nothing here draws.</summary>
        public virtual Material fontMaterial
        {
            get { return m_sharedMaterial; }
            set { m_sharedMaterial = value; }
        }

        public virtual Material fontSharedMaterial
        {
            get { return m_sharedMaterial; }
            set { m_sharedMaterial = value; }
        }
    }
}
