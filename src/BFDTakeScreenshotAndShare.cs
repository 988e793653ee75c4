/*
 * Captures a screenshot of either a screen rect, the whole screen, or the current room through a
 * separate camera, then passes it with a localized caption to SocialShareState.ShareMedia. The
 * rect and screen paths first hide goToHide objects, show goToShow objects, fade canvasToHide
 * groups to alpha 0 and show the logo. ScreenTaker then calls ImageTaken with the texture, and
 * ImageTakenCo reverses those toggles after a flash before sharing. The caption and coinReward
 * depend on rewardType, and GiveReward, passed as the share's end callback, pays coinReward as
 * animated coins. The room path renders into a temporary RenderTexture and shares with no
 * callback, so it grants no coins.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;
using System;
using System.Collections.Generic;
public class BFDTakeScreenshotAndShare : MonoBehaviour
{
    /// <summary>
    /// Chooses the caption pool and the reward in ImageTakenCo; any value other than GenericItem,
    /// Memento or Gold gets a cat caption and zero coins.
    /// </summary>
    public eTheftTypes rewardType;

    /// <summary>
    /// These are toggled before a rect or screen capture and flipped back in ImageTakenCo; null
    /// entries are skipped both times.
    /// </summary>
    public GameObject[] goToHide;
    public GameObject[] goToShow;
    /// <summary>
    /// These are forced to alpha 0 and non-interactable for the capture, then to alpha 1 and
    /// interactable afterwards, whatever their earlier state.
    /// </summary>
    public CanvasGroup[] canvasToHide;
    public RectTransform screeenShotArea;

    /// <summary>
    /// This is handed to ShareMedia only on the rect and screen paths; the room path passes null.
    /// </summary>
    public CanvasGroup toDisableAtEnd;

    public GameObject logo;

    /// <summary>
    /// This is set per share and read later by GiveReward and TriggerCoinsReward, so a second share
    /// before the reward plays replaces the amount.
    /// </summary>
    int coinReward;

    public Camera screenshotCamera;
    /// <summary>
    /// A new texture is created by each TakeFullRoomScreenShot call and destroyed at the end of
    /// FullRoomImageTakenCo.
    /// </summary>
    private RenderTexture roomCameraTexture;

    public string toShare = "this is a kc2 share";
        /// <summary>
        /// Caption row pools; one row is picked with Random.Range(0, Length), whose int upper bound
        /// is exclusive, so every index is reachable.
        /// </summary>
        Google2u.Game.rowIds[] shareItems = new Google2u.Game.rowIds[]{Google2u.Game.rowIds.Share_Item_1,Google2u.Game.rowIds.Share_Item_2,Google2u.Game.rowIds.Share_Item_3};


    Google2u.Game.rowIds[] shareMementos = new Google2u.Game.rowIds[]{Google2u.Game.rowIds.Share_Memento_1, Google2u.Game.rowIds.Share_Memento_2,Google2u.Game.rowIds.Share_Memento_3};

    Google2u.Game.rowIds[] shareCats = new Google2u.Game.rowIds[]{Google2u.Game.rowIds.Share_Cat_1, Google2u.Game.rowIds.Share_Cat_2,Google2u.Game.rowIds.Share_Cat_3};
    Google2u.Game.rowIds[] shareRoom = new Google2u.Game.rowIds[]{Google2u.Game.rowIds.Share_Room_1};

    /// <summary>
    /// One of these is played at random for each single coin credited.
    /// </summary>
    eSoundClips[] allCoins = new eSoundClips[]{eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get};

    /// <summary>
    /// Captures only screeenShotArea as seen by Camera.main in RGB24; ImageTaken receives the
    /// texture and undoes the visibility changes made here.
    /// </summary>
    public void TakeRectScreenshot()
    {     
        for (int i = 0; i < goToHide.Length; i++)
        {
            if(goToHide[i] != null)
            goToHide[i].SetActive(false);
        }

        for (int i = 0; i < goToShow.Length; i++)
        {
            if(goToShow[i] != null)
            goToShow[i].SetActive(true);
        }

        for (int i = 0; i < canvasToHide.Length; i++)
        {
            if(canvasToHide[i] != null)
            {
                canvasToHide[i].alpha = 0;
                canvasToHide[i].interactable = false;
            }
        }

        // The logo is visible only for the capture; ImageTakenCo hides it again first thing.
        logo.SetActive(true);

        ScreenTaker.instance.CaptureRect(screeenShotArea, ImageTaken,TextureFormat.RGB24,Camera.main);
    }

    /// <summary>
    /// Uses the same preparation as TakeRectScreenshot, but captures the whole screen.
    /// </summary>
    public void TakeScreenshot()
    {     
        for (int i = 0; i < goToHide.Length; i++)
        {
            if(goToHide[i] != null)
            goToHide[i].SetActive(false);
        }

        for (int i = 0; i < goToShow.Length; i++)
        {
            if(goToShow[i] != null)
            goToShow[i].SetActive(true);
        }

        for (int i = 0; i < canvasToHide.Length; i++)
        {
            if(canvasToHide[i] != null)
            {
                canvasToHide[i].alpha = 0;
                canvasToHide[i].interactable = false;
            }
        }

        logo.SetActive(true);
        ScreenTaker.instance.CaptureScreen(ImageTaken,TextureFormat.RGB24);
    }


    /// <summary>
    /// Needs a loaded current room, because its Bounds drive both the texture size and the camera
    /// framing.
    /// </summary>
    public void TakeFullRoomScreenShot()
    {
        screenshotCamera.gameObject.SetActive(true);
        RoomController.CurrentRoom.logo.SetActive(true);

        // Width is fixed at 1024 and height keeps the y/x ratio using integer math: for Bounds
        // (20, 10), 10*100/20 = 50, then 50*1024/100 = 512, so the texture is 1024x512. The ratio
        // is truncated to a whole percent before scaling.
        roomCameraTexture = new RenderTexture(1024, (int)(Mathf.Abs(RoomController.CurrentRoom.data.Bounds.y) * 100 / Mathf.Abs(RoomController.CurrentRoom.data.Bounds.x)) * 1024 / 100, 24);

        screenshotCamera.targetTexture = roomCameraTexture;

        // An orthographic size is half the visible height, so the view spans twice |Bounds.y|
        // vertically.
        screenshotCamera.orthographicSize = Mathf.Abs(RoomController.CurrentRoom.data.Bounds.y);

        FullRoomImageTaken();
    }

    void FullRoomImageTaken()
    {
        StartCoroutine(FullRoomImageTakenCo());
    }

   IEnumerator FullRoomImageTakenCo()
    {
        yield return FlashEffect.instance.MakeFlashCo();

        toShare = LanguageWizard.GetGameText(shareRoom[UnityEngine.Random.Range(0,shareRoom.Length)]) + " #KleptoCats #KC2 @RensaVia http://www.studio.example/game/install";

        // Room shares pay nothing, and no reward callback is passed to ShareMedia below.
        coinReward = 0;

        // The weekday comes from UnbiasedTime.Instance.Now(), not DateTime.Now.
        if (UnbiasedTime.Instance.Now().DayOfWeek == DayOfWeek.Saturday)
        {
            toShare += " #Caturday";
        }
        // Range(0, 100) returns 0 to 99, so only 0 and 1 add the suffix, which is a 2% chance.
        if (UnityEngine.Random.Range(0, 100) < 2)
        {
            toShare += " owo";
        }

        // Waiting for the end of the frame lets the camera draw into roomCameraTexture before it
        // is copied to a Texture2D.
        yield return new WaitForEndOfFrame();

        Texture2D screenshot = roomCameraTexture.toTexture2D();
        {
            SocialShareState.ShareMedia(toShare, screenshot, null, null);
        }

        // The temporary texture is destroyed only after ShareMedia has been given the copied
        // Texture2D.
        Destroy(roomCameraTexture);
        screenshotCamera.gameObject.SetActive(false);

        RoomController.CurrentRoom.logo.SetActive(false);
    }

    void ImageTaken(Texture2D screenshot)
    {
        StartCoroutine(ImageTakenCo(screenshot));
    }


    /// <summary>
    /// Runs once ScreenTaker delivers the capture; the three restore loops mirror the ones in
    /// TakeScreenshot.
    /// </summary>
    IEnumerator ImageTakenCo(Texture2D screenshot)
    {
        logo.SetActive(false);

        yield return FlashEffect.instance.MakeFlashCo();

        for (int i = 0; i < goToHide.Length; i++)
        {
            if(goToHide[i] != null)
            goToHide[i].SetActive(true);
        }

        for (int i = 0; i < goToShow.Length; i++)
        {
            if(goToShow[i] != null)
            goToShow[i].SetActive(false);
        }

        for (int i = 0; i < canvasToHide.Length; i++)
        {
            if(canvasToHide[i] != null)
            {
                canvasToHide[i].alpha = 1;
                canvasToHide[i].interactable = true;
            }
        }

        // Item, memento and gold shares each draw coins between the SHARE_NEWCAT min and max
        // prices; int Random.Range excludes the max, so with 10 and 20 the reward is 10 to 19.
        if(rewardType == eTheftTypes.GenericItem)
        {
            toShare = LanguageWizard.GetGameText(shareItems[UnityEngine.Random.Range(0,shareItems.Length)]) + " #KleptoCats #KC2 @RensaVia http://www.studio.example/game/install";
            coinReward = UnityEngine.Random.Range(EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MIN),EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MAX));
        }
        else if (rewardType == eTheftTypes.Memento)
        {
            toShare = LanguageWizard.GetGameText(shareMementos[UnityEngine.Random.Range(0,shareMementos.Length)]) + " #KleptoCats #KC2 @RensaVia http://www.studio.example/game/install";
            coinReward = UnityEngine.Random.Range(EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MIN),EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MAX));
        }
        else if (rewardType == eTheftTypes.Gold)
        {
            toShare = LanguageWizard.GetGameText(shareCats[UnityEngine.Random.Range(0,shareCats.Length)]) + " #KleptoCats #KC2 @RensaVia http://www.studio.example/game/install";
            coinReward = UnityEngine.Random.Range(EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MIN),EconomyValues.GetPrice(Google2u.Economy.rowIds.SHARE_NEWCAT_MAX));
        }      
        else
        {
            toShare = LanguageWizard.GetGameText(shareCats[UnityEngine.Random.Range(0,shareCats.Length)]) + " #KleptoCats #KC2 @RensaVia http://www.studio.example/game/install";
            coinReward = 0;
        }

        if (UnbiasedTime.Instance.Now().DayOfWeek == DayOfWeek.Saturday)
        {
            toShare += " #Caturday";
        }
        if (UnityEngine.Random.Range(0, 100) < 2)
        {
            toShare += " owo";
        }
            {
                // GiveReward is the share's end callback, so coins are paid only if ShareMedia
                // invokes it.
                SocialShareState.ShareMedia(toShare, screenshot,toDisableAtEnd,GiveReward);
            }
    }

    /// <summary>
    /// Nothing happens when coinReward is 0, which is always the case for the fallback reward type
    /// and for room shares.
    /// </summary>
    void GiveReward()
    {
        if (coinReward > 0)
        {
            // AddSingleCoin adds 1 for each of the 5 coins, and the end callback adds coinReward -
            // 5, so the total is coinReward: 20 = 5 + 15. The 5 here and the 5 in
            // TriggerCoinsReward must change together.
            ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, .1f, TriggerCoinsReward, AddSingleCoin);
        }
    }

    void TriggerCoinsReward()
    {
        Inventory.AddCoins(coinReward-5);
    }

    void AddSingleCoin()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }
   
}
