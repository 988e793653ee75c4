using System;
using UnityEngine;

/// <summary>
/// The window that renames cat ID. A new name is saved as "CATCUSTOMNAME_" + id, where
/// LanguageWizard reads it, and announced through NameChanged.
/// </summary>
public class CatInfoWindow : MonoBehaviour
{
    public static Action<CatInfoWindow> NameChanged;

    public int ID;

    /// <summary>
    /// Called by the name field when editing ends.
    /// </summary>
    public void SetName(string newName)
    {
        PlayerPrefs.SetString("CATCUSTOMNAME_" + ID, newName);
        if (NameChanged != null)
            NameChanged(this);
    }
}
