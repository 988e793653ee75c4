using System;
using UnityEngine;

/// <summary>
/// Hands a text and an image to the device's share sheet. When the sheet closes, the given canvas
/// group stops taking input and then is called.
/// </summary>
public static class SocialShareState
{
    public static void ShareMedia(string text, Texture2D image, CanvasGroup toDisableAtEnd, Action then)
    {
        NPBinding.Sharing.Share(text, image, delegate
        {
            if (toDisableAtEnd != null) toDisableAtEnd.interactable = false;
            if (then != null) then();
        });
    }
}
