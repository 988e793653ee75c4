/*
 * Places and shows the scene's cat box when a room loads and hides it when rooms unload. Awake
 * registers the static instance and subscribes to the RoomController events, and Start checks the
 * current room once after three seconds. Nothing changes until the tutorial is finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CatBoxManager : MonoBehaviour
{
    public static CatBoxManager instance;
    public SceneCatBox catbox;    

    private void Awake()
    {
        instance = this;
        RoomController.OnRoomLoaded += CheckBoxStatus;
        RoomController.OnRoomUnloaded += RoomsUnloaded;
    }

    IEnumerator Start()
    {
        yield return new WaitForSeconds(3);
        CheckBoxStatus(RoomController.CurrentRoom);
    }

    //Place cat box in scene
    void CheckBoxStatus(RoomObject LoadedRoom)
    {
        if(TutorialStep.TutorialFinished) {
            if(LoadedRoom != null && LoadedRoom.CatBoxNode != null) {
                catbox.PlaceBox(LoadedRoom.CatBoxNode.position);
            }

            // The box shows only outside room ID 0 and while the unlocked cat count differs from
            // MaxCats.
            if(RoomController.CurrentRoomID != 0 && CatManager.UnlockedCats.Count != CatManager.MaxCats) {
                catbox.EnableBox();
            }else{
                catbox.DisableBox();
            }
        }
    }

    //Disable cat box in scene
    void RoomsUnloaded(int value)
    {
        catbox.DisableBox();
    }
}
