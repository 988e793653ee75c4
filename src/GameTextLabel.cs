/*
 * Keeps a TextMeshPro label's font, material and text in step with the current language, applying
 * them at Awake and again on each LanguageChanged event until the object is destroyed.
 */
using rowIds = Google2u.Game.rowIds;
using TMPro;
using UnityEngine;

public class GameTextLabel : MonoBehaviour
{
    public rowIds id;
    public TextMeshProUGUI label;
    public int MaterialId;

    void Awake()
    {
        LanguageWizard.LanguageChanged += UpdateText;
        UpdateText();

    }

    void OnDestroy()
    {
        LanguageWizard.LanguageChanged -= UpdateText;
    }

    private void OnEnable()
    {
        label.SetAllDirty();
    }

    void UpdateText()
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        label.UpdateText(LanguageWizard.GetGameText(id));
    }
}
