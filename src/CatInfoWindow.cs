using System;
using UnityEngine;

/// <summary>
/// The window that renames cat ID; a new name is announced through NameChanged.
/// </summary>
public class CatInfoWindow : MonoBehaviour
{
    public static Action<CatInfoWindow> NameChanged;

    public int ID;
}
