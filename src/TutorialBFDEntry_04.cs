/*
 * A tutorial step run by a chain of one-shot event handlers. Each handler unsubscribes itself and
 * subscribes the next, so the dialogue advances only as the matching game events arrive in order.
 * An item spawn shows a chat that moves the camera to the first active cat and points a hand at
 * it. Selecting the cat moves the hand to the portal price, and OnCatPortalEnabled ends the step.
 * BFDEnded events open the mask dialogue, which closes when a slot is sent to steal.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using rowIds = Google2u.Game.rowIds;
using UnityEngine;
using VoxelBusters.NativePlugins;

public class TutorialBFDEntry_04 : TutorialStep
{
    public CameraFocus focus;

    public void SubscribeToBFD()
    {
        ItemNode.OnItemSpawned += ItemSpawned;
    }

    public override void StartStep()
    {
        base.StartStep();
        SubscribeToBFD();
        BFD_Item.BFDEnded += RadioOpenText;
    }

    /// <summary>
    /// The first BFDEnded only rearms the handlers. MaskDialogue, added during this invocation,
    /// first runs on the next BFDEnded.
    /// </summary>
    private void RadioOpenText(int id)
    {
        BFD_Item.BFDEnded -= RadioOpenText;
        BFD_Item.BFDEnded += MaskDialogue;
        CatTravelController.CatWentToSteal += CallCatNotification;
    }

    private void CallCatNotification(int id)
    {
        CatTravelController.CatWentToSteal -= CallCatNotification;
        // Registers alert, badge and sound notification types the first time a cat goes to steal.
        NPBinding.NotificationService.RegisterNotificationTypes(NotificationType.Alert | NotificationType.Badge | NotificationType.Sound);
    }

    private void MaskDialogue(int id)
    {
        UISlot.SlotSendToSteal += MaskCloseText;
        BFD_Item.BFDEnded -= MaskDialogue;
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_6, null);
    }

    private void MaskCloseText(UISlot slot)
    {
        UISlot.SlotSendToSteal -= MaskCloseText;
        BFD_Item.BFDEnded += TriggerCatDialogue;
        ChatUI.instance.DisableChat(eGameChats.main);
    }

    void TriggerCatDialogue(int ID)
    {
        BFD_Item.BFDEnded -= TriggerCatDialogue;
    }



    private void RadioCloseText()
    {
        ChatUI.instance.DisableChat(eGameChats.main);
    }

    void ItemSpawned(ItemNode node)
    {
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_5, MoveToCat, () => ChatUI.instance.DisableChat(eGameChats.main));
        ItemNode.OnItemSpawned -= ItemSpawned;
        CatInteractionUI.CatSelected += CallPortalHand;
    }

    public void MoveToCat()
    {
        // The hand is placed only after the camera reaches the cat, through the CallTarget
        // callback.
        CanvasManager.instance.focus.CallTarget(SceneCatController.instance.ActiveCats[0].transform, CallCatHand);
    }
    public void CallCatHand()
    {
        // Camera dragging stays locked until EndStep clears it.
        CameraDrag.Locked = true;
        CanvasManager.instance.EnableWorldHand(SceneCatController.instance.ActiveCats[0].transform.position);
    }

    public void CallPortalHand(int catId)
    {
        CatInteractionUI.CatSelected -= CallPortalHand;
        CameraDrag.Locked = true;
        SceneCatController.instance.ActiveCats[0].OnCatPortalEnabled.AddListener(EndStep);
        CanvasManager.instance.EnableWorldHand(SceneCatController.instance.ActiveCats[0].CatOptionCanvas.PortalPrice.transform.position);

    }


    /// <summary>
    /// EndStep is itself the OnCatPortalEnabled listener, so it removes itself before ending.
    /// </summary>
    public override void EndStep()
    {
        SceneCatController.instance.ActiveCats[0].OnCatPortalEnabled.RemoveListener(EndStep);
        CameraDrag.Locked = false;
        CanvasManager.instance.DisableWorldHand();
        focus.CallTargetAndZoom(SceneCatController.instance.ActiveCats[0].transform, null);
        base.EndStep();
    }
}
