using UnityEngine;

/// <summary>
/// The materials made for one font (outline, shadow and so on), kept as an asset beside the font
/// in Resources and loaded by LanguageWizard. Labels pick one by index.
/// </summary>
public class FontMaterialPack : ScriptableObject
{
    public Material[] materials;

    public Material GetMaterial(int index)
    {
        return materials[index];
    }
}
