/*
 * A tutorial step that locks the first active cat and plays two chained chats. It then opens only
 * the cat's interaction menu, calls ForceInteractionButtons with false for wash and feed, and
 * shows a hand pointer. It ends right away but leaves two handlers subscribed. ClearPetHand
 * removes the hand and unlocks the cat when petting starts. ResetCatUI restores the menu, buttons
 * and name tag when a cat goes to steal.
 */
using rowIds = Google2u.Game.rowIds;
using UnityEngine;
using UnityEngine.UI.Extensions;

public class TutorialPortal_06 : TutorialStep
{
    public CameraFocus focus;
    public override void StartStep()
    {
        base.StartStep();
        // The cat stays locked until ClearPetHand runs.
        SceneCatController.instance.ActiveCats[0].Locked = true;
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_8, null, PetTutorialQuestion);
    }

    public void PetTutorialQuestion()
    {
        // Continuing from the Tutorial_Shed_8 chat reaches here; continuing from this one reaches
        // EnablePetTutorial.
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_9, null, EnablePetTutorial);
        focus.CallTargetAndZoom(SceneCatController.instance.ActiveCats[0].transform, null);
        CatInteractionUI.lastKitty = SceneCatController.instance.ActiveCats[0];
        SceneCatController.instance.ActiveCats[0].IA.PlayAction(KActions.mad, true);
    }

    public void EnablePetTutorial()
    {
        ChatUI.instance.DisableChat(eGameChats.main);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, false);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, false);

        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.SetNameTagActive(false);

        CanvasManager.instance.EnableHand(new Vector3(0.4f, -1.6f, 0));

        CatTravelController.CatWentToSteal += ResetCatUI;

        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.StartCatPet += ClearPetHand;
        // EndStep runs before the player pets the cat, so ClearPetHand and ResetCatUI fire later
        // as plain event handlers while this object is inactive.
        EndStep();
    }

    void ClearPetHand(Kitty caller)
    {
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.StartCatPet -= ClearPetHand;
        CanvasManager.instance.DisableHand();
        SceneCatController.instance.ActiveCats[0].Locked = false;
    }

    private void ResetCatUI(int ID)
    {
        // Each handler removes itself so it runs only once.
        CatTravelController.CatWentToSteal -= ResetCatUI;
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, true);
        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, true);

        SceneCatController.instance.ActiveCats[0].CatOptionCanvas.SetNameTagActive(true);
    }

    public override void EndStep()
    {
        base.EndStep();
    }
}
