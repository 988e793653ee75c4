/*
 * Briefly shows the Image on this object with a sound: the image is enabled, held for two frames,
 * then disabled. MakeFlashCo lets a caller's coroutine wait for the flash to end, while MakeFlash
 * runs it on its own.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


using System.Collections.Generic;

public class FlashEffect : MonoBehaviour
{
    public static FlashEffect instance;
    private Image spriteIMG;

    public void Start()
    {
        // The static instance and the Image are set in Start, so a flash requested before Start
        // has run fails.
        instance = this;
        if (!spriteIMG) {
            spriteIMG = GetComponent<Image>();
        }
    }

    public void MakeFlash()
    {
        spriteIMG.enabled = true;
        StartCoroutine(DisableFlash());
    }

    public IEnumerator MakeFlashCo()
    {
        spriteIMG.enabled = true;
        yield return DisableFlash();
    }

    IEnumerator DisableFlash()
    {
        Debug.Log("FLASHING SOUND");
        SoundManager.instance.PlaySound(eSoundClips.Share);
        yield return null;
        yield return null;
        spriteIMG.enabled = false;
    }
}
