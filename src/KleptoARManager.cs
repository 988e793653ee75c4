/*
 * Runs the augmented-reality view of a cat. Entering unloads the room, hides the main canvas and
 * draggable background, and shows this object; leaving reloads the last room and restores them. A
 * successful hit test from the interaction component moves the cat's node onto the detected
 * surface. The shown cat can be cycled through the unlocked list, turned toward the camera or
 * given a random pose. The screenshot path hides listed objects and the point cloud, captures the
 * screen area, and shares the image with a random caption.
 */
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.XR.iOS;

public class KleptoARManager : MonoBehaviour
{
    public BFDKitty ARKitty;
    public Transform ARCamera;
    public Transform KittyNode;
    public RectTransform ScreenArea;
    public GameObject MainGameCanvas;
    public GameObject DrageableBG;
    public Camera ARCameraComponent;
    private int LastAnimation;
    public GameObject[] CatAnimations;
    public GameObject[] HideObjects;
    public CatFaceUI face;
    public GameObject ScreenPicture;
    public GameObject ARTutorial;
    public UnityARHitTestExample HitExample;
    public KleptoARInteraction ARInteraction;
    public PointCloudParticleExample ARDotsSystem;

    private int CurrentCatId;

    /// <summary>
    /// Caption keys; one is picked at random for each shared screenshot.
    /// </summary>
    private Google2u.Game.rowIds[] shareCats = new Google2u.Game.rowIds[3]
    {
        Game.rowIds.Share_Cat_1,
        Game.rowIds.Share_Cat_2,
        Game.rowIds.Share_Cat_3
    };
    private void Awake()
    {
        ARInteraction.HitSuccesfull += CatDragSuccess;
    }

    private void CatDragSuccess(ARHitTestResult hitResult)
    {
        // Position and rotation both come from the hit's world transform matrix, so the cat is
        // placed and oriented on the hit surface.
        KittyNode.position = UnityARMatrixOps.GetPosition(hitResult.worldTransform);
        KittyNode.rotation = UnityARMatrixOps.GetRotation(hitResult.worldTransform);
    }

    public void EnableARRandomCat()
    {
        // Unlike EnableAR, this entry path picks a random pose, plays a meow and also hides the
        // gem dog.
        RandomizePosition();
        RoomController.UnloadRoom();
        SetCatID(CatManager.GetUnlockedCatID());
        gameObject.SetActive(true);
        MainGameCanvas.SetActive(false);
        DrageableBG.SetActive(false);
        GemDogManager.instance.GemDog.SetActive(false);
        SoundManager.instance.PlaySound(eSoundClips.Meow_1);

        // The key acts as a shown-once flag, so the tutorial appears only on the first entry to AR
        // through either method.
        if (!PlayerPrefs.HasKey("AR_TUTORIAL"))
        {
            PlayerPrefs.SetInt("AR_TUTORIAL", 1);
            ARTutorial.SetActive(true);
        }
    }

    public void EnableAR(int CatID) 
    {
        DrageableBG.SetActive(false);
        // Hides the previous session's pose and resets to pose 0.
        CatAnimations[LastAnimation].SetActive(false);
        LastAnimation = 0;
        CatAnimations[LastAnimation].SetActive(true);
        RoomController.UnloadRoom();
        SetCatID(CatID);
        gameObject.SetActive(true);
        MainGameCanvas.SetActive(false);
        if (!PlayerPrefs.HasKey("AR_TUTORIAL"))
        {
            PlayerPrefs.SetInt("AR_TUTORIAL", 1);
            ARTutorial.SetActive(true);
        }
    }

    public void SetNextCat()
    {
        // If the current ID is missing from the list, CatIndex stays 0 and the step below lands on
        // index 1, or wraps to 0 in a one-cat list. For example, with the list [4, 7, 9] and
        // current cat 9, index 2 becomes 3, wraps to 0, and cat 4 comes next.
        int CatIndex = 0;

        for (int i = 0; i < CatManager.UnlockedCats.Count; i++)
        {
            if (CatManager.UnlockedCats[i] == CurrentCatId)
            {
                CatIndex = i;
                break;
            }
        }

        CatIndex++;

        if (CatIndex >= CatManager.UnlockedCats.Count)
        {
            CatIndex = 0;
        }

        CurrentCatId = CatManager.UnlockedCats[CatIndex];
        SetCatID(CurrentCatId);
    }

    public void DisableAR()
    {
        RoomController.LoadRoom(RoomController.LastRoom, null);
        MainGameCanvas.SetActive(true);
        gameObject.SetActive(false);
        DrageableBG.SetActive(true);
        SoundManager.instance.PlaySound(eSoundClips.GemDog_Close);
    }
    public void SetCatID(int ID)
    {
        CurrentCatId = ID;
        ARKitty.FillData(CatManager.GetCat(ID));
        face.DrawFace(ID);
    }
    public void LookAtCamera()
    {
        // Atan2 of the z and x offsets from the cat to the camera gives the camera's horizontal
        // heading in degrees. The heading is offset by 90 and negated to get the yaw. A camera
        // lying straight along +x from the cat gives an angle of 0 and a yaw of -90. The angle is
        // measured from ARKitty, but it is KittyNode that rotates.
        float cameraAngle = Mathf.Atan2(ARCamera.transform.position.z - ARKitty.transform.position.z, ARCamera.transform.position.x - ARKitty.transform.position.x) * Mathf.Rad2Deg;
        float RotationValue = 90 + cameraAngle;
        KittyNode.transform.eulerAngles = new Vector3(0, -RotationValue, 0);
        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    public void RandomizePosition()
    {
        CatAnimations[LastAnimation].SetActive(false);
        // The integer Random.Range excludes its upper bound, so every result is a valid pose
        // index.
        LastAnimation = Random.Range(0, CatAnimations.Length);
        CatAnimations[LastAnimation].SetActive(true);
        // Each meow has an even chance: values 0 to 49 of 0 to 99 pick the first one.
        SoundManager.instance.PlaySound(Random.Range(0, 100) < 50 ? eSoundClips.Meow_1 : eSoundClips.Meow_4);
    }

    public void TakeScreenShot()
    {
        // The point cloud particles are cleared and disabled before the capture is requested. The
        // listed objects are hidden right after the request. Both are restored in ScreenTaken.
        ARDotsSystem.currentPS.Clear();
        ARDotsSystem.enabled = false;
        Debug.Log("Trying to take screenshot");
        ScreenPicture.SetActive(true);
        ScreenTaker.instance.CaptureRectPerspective(ScreenArea, ScreenTaken, TextureFormat.RGB24, null);
        for (int i = 0; i < HideObjects.Length; i++)
        {
            HideObjects[i].SetActive(false);
        }
    }

    private void ScreenTaken(Texture2D texture)
    {
        SoundManager.instance.PlaySound(eSoundClips.Share);
        Debug.Log("Screen success");
        ScreenPicture.SetActive(false);
        for (int i = 0; i < HideObjects.Length; i++)
        {
            HideObjects[i].SetActive(true);
        }
        // One of the three caption keys is chosen at random and localized, then the hashtags and
        // install link are appended.
        string shareCat = LanguageWizard.GetGameText(shareCats[Random.Range(0, shareCats.Length)]);
        string shareText = shareCat + " #KleptoCats #KC #ARKIT @RensaVia http://www.studio.example/game/klep2cats/install";
        SocialShareState.ShareMedia(shareText, texture, null, null);
        ARDotsSystem.enabled = true;
    }
}
