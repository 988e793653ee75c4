using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The cover over one memento fragment. FadeOut flashes it in a colour and fades it away over
/// FadeSeconds, then hides it.
/// </summary>
public class MementoPuzzlePiece : MonoBehaviour
{
    public float FadeSeconds = 0.5f;

    public void FadeOut(Color shine)
    {
        gameObject.SetActive(true);
        StartCoroutine(Fade(shine));
    }

    IEnumerator Fade(Color shine)
    {
        Image cover = GetComponent<Image>();
        Color clear = new Color(shine.r, shine.g, shine.b, 0f);
        for (float t = 0; t < FadeSeconds; t += Time.deltaTime)
        {
            cover.color = Color.Lerp(shine, clear, t / FadeSeconds);
            yield return null;
        }
        cover.color = clear;
        gameObject.SetActive(false);
    }
}
