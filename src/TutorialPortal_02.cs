/*
 * A tutorial step that waits 1.5 seconds after starting, shows one chat in the upper chat area,
 * then ends, which starts its NextStep if one is set.
 */
using System.Collections;
using System.Collections.Generic;
using rowIds = Google2u.Game.rowIds;
using UnityEngine;
using UnityEngine.UI.Extensions;

public class TutorialPortal_02 : TutorialStep
{

    public override void StartStep()
    {
        base.StartStep();
        StartCoroutine(DelayedChat());
    }

    IEnumerator DelayedChat()
    {


        yield return new WaitForSeconds(1.5f);

        ChatUI.instance.TriggerChat(eGameChats.uppper, rowIds.Tutorial_Shed_4);

        EndStep();
    }

    public override void EndStep()
    {
        base.EndStep();
    }
}
