using System;
using UnityEngine;

/// <summary>
/// The new-cat box. Opened free (isFree, the garden tutorial's box) it gives a random new cat at
/// once; otherwise OpenBox buys one for CatPurchaser.Price gems. The new cat is unlocked, shown in
/// the box and put in a free place of the current room. Close raises OnClose with its id.
/// </summary>
public class BFD_NewCat : MonoBehaviour
{
    public static bool isFree;
    public static Action<int> OnClose;

    /// <summary>
    /// The cat shown in the box.
    /// </summary>
    public BFDKitty Cat;
    public BFD_Audio Audio;

    private int newCatId = -1;

    private void OnEnable()
    {
        newCatId = -1;
        if (isFree)
            CallCatPurchase(CatManager.GetRandomLockedCatID());
    }

    /// <summary>
    /// The box's buy button: a random cat not yet owned.
    /// </summary>
    public void OpenBox()
    {
        CallCatPurchase(CatManager.GetRandomLockedCatID());
    }

    public void CallCatPurchase(int catId)
    {
        if (catId < 0 || CatManager.IsCatUnlocked(catId))
            return;
        if (!isFree && !Inventory.PurchaseWithGems(CatPurchaser.Price))
        {
            CanvasManager.instance.EnableStore();
            return;
        }
        isFree = false;
        newCatId = catId;
        CatManager.UnlockCat(catId);
        SceneCatController.instance.FillCatData(catId, KittyShuffle.GetFreePlace(RoomController.CurrentRoomID));
        Cat.SetRenderers();
        Cat.FillData(CatManager.GetCat(catId));
        Audio.PlayAudio(eSoundClips.Pop_Open);
    }

    public void Close()
    {
        Audio.CloseBFD();
        gameObject.SetActive(false);
        PopUpManager.instance.CountPopUpsOpen();
        if (OnClose != null && newCatId >= 0)
            OnClose(newCatId);
    }
}
