/*
 * Shows a one-time cat box that hides itself once its PlayerPrefs flag is set or any saved cat key
 * exists. Tapping it opens the new-cat panel for free and waits for a cat unlock, which persists
 * the flag and hides the box.
 */
using UnityEngine;
using Google2u;
using DG.Tweening;

public class NewCatBox : SpecialRoomItem
{
    int UniqueCatBoxID;
    bool Redeming;

    private void Awake()
    {
        if (PlayerPrefs.HasKey("CatBox_" + UniqueCatBoxID))
        {
            gameObject.SetActive(false);
            return;
        }

        int restricted = 0;
        for (int i = 1; i < CatManager.MaxCats; i++)
        {
            if (PlayerPrefs.HasKey("Cat_" + i))
            {
                restricted = i;
                break;
            }
        }

        if (restricted != 0)
        {
            gameObject.SetActive(false);
        }
    }

    public void OnTap()
    {

        if (!BFD_NewCat.isFree)
        {
            CatManager.CatUnlocked += OnCatRedeemed;
            BFD_NewCat.isFree = true;
            BFDManager.instance.bfdNewCat.gameObject.SetActive(true);
        }

    }

    void OnCatRedeemed(int CatId)
    {
        // Unsubscribing first keeps this handler from running again on later unlocks.
        CatManager.CatUnlocked -= OnCatRedeemed;
        PlayerPrefs.SetInt("CatBox_" + UniqueCatBoxID, 1);
        gameObject.SetActive(false);
    }
}
