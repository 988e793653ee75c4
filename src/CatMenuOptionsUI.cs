using System;
using TMPro;
using UnityEngine;

/// <summary>
/// The menu over a cat: its name tag, the care buttons (Interactable), the travel portal button
/// (Portal, PortalPrice) and the bubble showing the care it asks for (Mood). The buttons call the
/// owner Kitty: CallMoodAction(1, 2 or 3) for feed, wash and pet, TrySendToSteal for the portal.
/// </summary>
public class CatMenuOptionsUI : MonoBehaviour
{
    public Kitty Owner;
    public TextMeshProUGUI NameLabel;
    public GameObject NameTag;

    public GameObject InteractableGroup;
    public GameObject PortalGroup;
    /// <summary>
    /// The portal button, inside the Portal group.
    /// </summary>
    public GameObject PortalPrice;
    public GameObject MoodGroup;

    public GameObject FeedButton;
    public GameObject WashButton;
    public GameObject PetButton;

    /// <summary>
    /// Raised when the owner starts being petted.
    /// </summary>
    public Action<Kitty> StartCatPet;

    /// <summary>
    /// Shows the mood bubble while the cat asks for care.
    /// </summary>
    public void UpdateInteractionButtons()
    {
        NameLabel.UpdateText(Owner.name + "<sprite=51>", 0);
        SetGroupActive(eCatMenus.Mood, Owner.Mood.currentMood != eCatInteraction.Normal);
    }

    public void SetGroupActive(eCatMenus menu, bool active)
    {
        switch (menu)
        {
            case eCatMenus.Interactable:
                InteractableGroup.SetActive(active);
                break;
            case eCatMenus.Portal:
                PortalGroup.SetActive(active);
                PortalPrice.SetActive(active);
                break;
            case eCatMenus.Mood:
                MoodGroup.SetActive(active);
                break;
        }
    }

    public void ForceInteractionButtons(eCatInteraction interaction, bool active)
    {
        switch (interaction)
        {
            case eCatInteraction.Feed:
                FeedButton.SetActive(active);
                break;
            case eCatInteraction.Wash:
                WashButton.SetActive(active);
                break;
            case eCatInteraction.Pet:
                PetButton.SetActive(active);
                break;
        }
    }

    public void SetNameTagActive(bool active)
    {
        NameTag.SetActive(active);
    }

    /// <summary>
    /// Hides what is left of the menu once the cat is let go: the mood bubble and the name tag.
    /// </summary>
    public void DisableMenuInteraction()
    {
        MoodGroup.SetActive(false);
        NameTag.SetActive(false);
    }
}
