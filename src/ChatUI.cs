using System;
using Google2u;
using UnityEngine;

/// <summary>
/// Shows a Game text in the main or upper chat box, revealed letter by letter by the box's
/// AnimatedGameText, which calls the finished and continue callbacks.
/// </summary>
public class ChatUI : MonoBehaviour
{
    public static ChatUI instance;

    public AnimatedGameText MainChat;
    public AnimatedGameText UpperChat;

    private void Awake()
    {
        instance = this;
    }

    public void TriggerChat(eGameChats chat, Game.rowIds id, Action finished = null, Action userContinue = null)
    {
        TriggerChat(chat, id, string.Empty, finished, userContinue);
    }

    /// <summary>
    /// extraText is written after the row's text and previousText before it.
    /// </summary>
    public void TriggerChat(eGameChats chat, Game.rowIds id, string extraText, Action finished, Action userContinue, string previousText = "")
    {
        AnimatedGameText box = GetChat(chat);
        box.id = id;
        box.ExtraText = extraText;
        box.PreviousText = previousText;
        box.gameObject.SetActive(true);
        box.TriggerAnimation(finished, userContinue);
    }

    public void DisableChat(eGameChats chat)
    {
        GetChat(chat).gameObject.SetActive(false);
    }

    AnimatedGameText GetChat(eGameChats chat)
    {
        return chat == eGameChats.uppper ? UpperChat : MainChat;
    }
}
