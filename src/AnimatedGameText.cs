/*
 * Reveals a localized text one character at a time in a TextMeshPro label. A mouse click skips to
 * the full text, and after a short pause a further click runs a continue callback.
 * TriggerAnimation stores both callbacks and starts the TextAnimation coroutine. TextFinished runs
 * either when the coroutine reaches the end or when Update skips it. It clears AnimationNum, so
 * the next click goes to the continue branch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using rowIds = Google2u.Game.rowIds;
using TMPro;
using UnityEngine;

public class AnimatedGameText : MonoBehaviour
{
    private IEnumerator AnimationNum;
    public rowIds id;
    /// <summary>
    /// Rebuilt on every read, so changes to PreviousText, ExtraText or the language affect the
    /// length compared inside the animation loop.
    /// </summary>
    private string TextToDraw { get { return PreviousText + LanguageWizard.GetGameText(id) + ExtraText; } }
    public TextMeshProUGUI label;
    public float DelayTime = 0.5f;
    public bool TriggerOnEnable;
    public GameObject Arrow;
    public Action TextFinishedCallBack;
    public Action UserContinueCallBack;
    /// <summary>
    /// Time.time before which a click on finished text is ignored; set half a second ahead so the
    /// click that skipped the text doesn't also continue.
    /// </summary>
    private float TextFinishedDelay;
    public string ExtraText;
    public string PreviousText;


    private void OnEnable()
    {
        label.UpdateText(string.Empty);
        if (TriggerOnEnable)
        {
            TriggerAnimation();
        }
    }

    public void TriggerAnimation(Action TextFinishedCall = null, Action UserContinueCall = null)
    {

        TextFinishedCallBack = TextFinishedCall;
        UserContinueCallBack = UserContinueCall;
        // Stopping the running coroutine keeps two animations from writing maxVisibleCharacters at
        // once.
        if (AnimationNum != null) StopCoroutine(AnimationNum);
        if (UserContinueCall == null) Arrow.SetActive(false);
        else Arrow.SetActive(true);
        AnimationNum = TextAnimation();
        StartCoroutine(AnimationNum);
    }

    private void Update()
    {
        // A non-null AnimationNum means the reveal is still running, so this click skips it;
        // TextFinished sets it back to null.
        if (Input.GetMouseButtonDown(0) && AnimationNum != null)
        {
            label.UpdateText(TextToDraw);
            StopCoroutine(AnimationNum);
            TextFinished();
            SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
        }

        else if (Input.GetMouseButtonDown(0) && Time.time > TextFinishedDelay && UserContinueCallBack != null)
        {
            UserContinueCallBack();
            SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
        }
    }

    private void TextFinished()
    {
        TextFinishedDelay = Time.time + 0.5f;
        label.maxVisibleCharacters = TextToDraw.Length;
        AnimationNum = null;
        if (TextFinishedCallBack != null) TextFinishedCallBack();
    }

    IEnumerator TextAnimation()
    {

        int Index = 0;
        WaitForSeconds waitTime = new WaitForSeconds(DelayTime);
        label.UpdateText(TextToDraw);

        // With empty text the loop doesn't run and TextFinished fires at once.
        while (Index != TextToDraw.Length)
        {
            label.maxVisibleCharacters = Index;
            Index += 1;
            //If i am bigger than 0, i have passed the first evaluation, it means it still has split characters after
            if (Index - 1 < label.text.Length && Index - 1 > 0 && label.text[Index - 1] == ' ')
            {
                continue;
            }
            yield return waitTime;

        }
        TextFinished();
    }
}
