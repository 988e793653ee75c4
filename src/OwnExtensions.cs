using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// Extension methods on engine types used across the game.
/// </summary>
public static class OwnExtensions
{
    /// <summary>
    /// Sets the current language's font and the text.
    /// </summary>
    public static void UpdateText(this TextMeshProUGUI label, string text)
    {
        label.font = LanguageWizard.CurrentFont;
        label.text = text;
    }

    /// <summary>
    /// Sets the current language's font, its material at materialId in the font's material pack,
    /// and the text.
    /// </summary>
    public static void UpdateText(this TextMeshProUGUI label, string text, int materialId)
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontMaterial = LanguageWizard.MaterialPack.GetMaterial(materialId);
        label.text = text;
    }

    /// <summary>
    /// Copies the render texture into a new texture of the same size.
    /// </summary>
    public static Texture2D toTexture2D(this RenderTexture rTex)
    {
        Texture2D tex = new Texture2D(rTex.width, rTex.height, TextureFormat.RGB24, false);
        // ReadPixels copies from the active render texture.
        RenderTexture.active = rTex;
        tex.ReadPixels(new Rect(0, 0, rTex.width, rTex.height), 0, 0);
        tex.Apply();
        return tex;
    }

    /// <summary>
    /// Shuffles the list in place (Fisher-Yates).
    /// </summary>
    public static void Shuffle<T>(this IList<T> list)
    {
        for (int i = list.Count - 1; i > 0; i--)
        {
            int j = Random.Range(0, i + 1);
            T value = list[i];
            list[i] = list[j];
            list[j] = value;
        }
    }
}
