/*
 * On each enable, justifies the attached TextMeshPro text when the current language is Korean and
 * centers it otherwise, caching the component on first use.
 */
using UnityEngine;
using TMPro;


[RequireComponent(typeof(TextMeshProUGUI))]
public class KoreanJustified : MonoBehaviour {

    private TextMeshProUGUI text;

    private void OnEnable() {
        if (text == null) {
            text = GetComponent<TextMeshProUGUI>();
        }

        if (LanguageWizard.GetCurrentLanguageID() == LanguageWizard.GetLanguageID(SystemLanguage.Korean)) {
           text.alignment = TextAlignmentOptions.Justified;
        }
        else {
            text.alignment = TextAlignmentOptions.Center;
        }
    }
}
