/*
 * Routes a cat interaction either to an immediate selection or to a coroutine. The coroutine stops
 * the cat and waits for the interaction to play out. It then adds one point of happiness and
 * refreshes the cat's buttons and portal before calling back.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs what the player does to a cat. Normal selects it; feed, wash and pet play out (the bowl
/// empties, or a few seconds pass), then make the cat happy again and offer its portal.
/// </summary>
public class CatInteraction : MonoBehaviour
{
    public static CatInteraction instance;

    public CatFeedInteraction Bowl;
    public float WashSeconds = 2f;
    public float PetSeconds = 2f;

    private void Awake()
    {
        // The last CatInteraction to wake becomes instance, and each wake resets the shared
        // FoodValue to 0.
        instance = this;
        CatFeedInteraction.FoodValue = 0f;
    }

    public void CallCatInteraction(Kitty kitty, eCatInteraction interaction, Action done)
    {
        if (interaction == eCatInteraction.Normal)
        {
            Kitty last = CatInteractionUI.lastKitty;
            // A different, previously selected kitty is swapped out, unselected and sent to its
            // next action before the new one's UI opens.
            if (last != null && last != kitty)
            {
                last.OnCatSwaped();
                last.OnCatUnselected();
                last.NextAction();
            }
            CanvasManager.instance.catInteraction.EnableUI(kitty);
            if (done != null)
                done();
            return;
        }
        StartCoroutine(Interact(kitty, interaction, done));
    }

    IEnumerator Interact(Kitty kitty, eCatInteraction interaction, Action done)
    {
        CatInteractionUI.OnInteraction = true;
        kitty.IA.StopMovement();
        if (interaction == eCatInteraction.Feed)
        {
            bool eaten = false;
            Bowl.Serve(kitty.transform.position, delegate { eaten = true; });
            // Polls once per frame until the bowl's callback fires; if it never fires,
            // OnInteraction stays true and done is never called.
            while (!eaten)
                yield return null;
        }
        else if (interaction == eCatInteraction.Pet)
        {
            if (kitty.CatOptionCanvas.StartCatPet != null)
                kitty.CatOptionCanvas.StartCatPet(kitty);
            kitty.IA.PlayAction(KActions.happy, true);
            yield return new WaitForSeconds(PetSeconds);
        }
        else
        {
            // Any interaction other than Normal, Feed and Pet waits WashSeconds.
            yield return new WaitForSeconds(WashSeconds);
        }

        kitty.AddHappiness(1f, interaction);
        CatInteractionUI.OnInteraction = false;
        kitty.RunStandAnimation();
        kitty.CatOptionCanvas.UpdateInteractionButtons();
        kitty.TryEnablePortal();
        if (done != null)
            done();
    }
}
