/*
 * Opens and closes one mini game at a time. An open request records the type and asks
 * CanvasManager for a room-load transition with TryLoadMinigame as its callback; that callback
 * unloads the room, opens the mini game UI, loads or reuses the game prefab and recenters the
 * camera. Closing uses the same transition with CloseMiniGame as its callback. CurrentMiniGameType
 * doubles as the busy flag: any value but none blocks new opens until CloseMiniGame resets it.
 */
using UnityEngine;
using DG.Tweening;

public class MiniGameController : MonoBehaviour
{
    public enum eMiniGameType { none, catcher, sneik, fishing, boxer }

    public MiniGameUI miniGameUI;

    eMiniGameType CurrentMiniGameType = eMiniGameType.none;

    public static bool OnMiniGame = false;
    public InputManager inputManager;

    public static MiniGame CurrentMiniGame = null;

    public static System.Action OnMiniGameLoaded;
    public static System.Action OnMiniGameUnloaded;

    bool loadingMG;

    /// <summary>
    /// Indexed by the enum's integer value, so the order must match eMiniGameType, with none mapped
    /// to the empty entry; fishing is 3 and loads "MiniGames/MiniGame_Fishing".
    /// </summary>
    string[] PrefabPaths = new string[] { string.Empty, "MiniGames/MiniGame_Catcher",
        "MiniGames/MiniGame_Sneik", "MiniGames/MiniGame_Fishing", "MiniGames/MiniGame_Boxer"};

    public void OpenMiniGame(eMiniGameType type)
    {
        // Both overloads refuse to open while a game is active.
        if (CurrentMiniGameType != eMiniGameType.none) return;

        CurrentMiniGameType = type;



        CanvasManager.instance.CallCanvasLoadRoom(-1, TryLoadMinigame);

        if(OnMiniGameLoaded != null) OnMiniGameLoaded();
    }
    public void OpenMiniGame(int type)
    {
        if (loadingMG || CurrentMiniGameType != eMiniGameType.none) return;

        // An int of 3 becomes fishing, the same as calling the enum overload with that value.
        CurrentMiniGameType = (eMiniGameType)type;

        CanvasManager.instance.CallCanvasLoadRoom(-1, TryLoadMinigame);

        if (OnMiniGameLoaded != null) OnMiniGameLoaded();
    }

    public void TryLoadMinigame()
    {
        OnMiniGame = true;
        RoomController.UnloadRoom();
        PopUpManager.instance.OpenMinigameUI((int)CurrentMiniGameType);
        LoadMiniGame(CurrentMiniGameType);
        // Sets a fixed zoom and centers the camera on x and y while keeping its z, so every mini
        // game starts from the same view whatever room was shown before.
        Camera.main.orthographicSize = 3.65f;
        Camera.main.transform.position = new Vector3(0, 0, Camera.main.transform.position.z);
    }

    /// <summary>
    /// If close is called from the UI, then the canvas manager is called to close the UI
    /// </summary>
    public void CallCloseMiniGame()
    {
        CanvasManager.instance.CallCanvasLoadRoom(2, CloseMiniGame);
    }

    /// <summary>
    /// Does the deactivation of the minigame
    /// </summary>
    public void CloseMiniGame()
    {
        OnMiniGame = false;
        PopUpManager.instance.CloseMinigameUI();
        CurrentMiniGame.CloseGame();

        if (OnMiniGameUnloaded != null) OnMiniGameUnloaded.Invoke();

        // Reset last, so OpenMiniGame stays blocked until the close has finished; the MiniGame
        // instance is kept, so reopening the same type reuses it.
        CurrentMiniGameType = eMiniGameType.none;
    }

    void LoadMiniGame(eMiniGameType type)
    {
        // A new prefab instance is made only when there is none or the type changed, and only then
        // is the selected cat unselected and the old game destroyed; InitGame runs on every load,
        // reused or new.
        if (CurrentMiniGame == null || CurrentMiniGame.type != type)
        {
            if (CatInteractionUI.lastKitty != null) CatInteractionUI.lastKitty.UnselectCat();

            if (CurrentMiniGame != null) Destroy(CurrentMiniGame.gameObject);
            CurrentMiniGame = Instantiate(Resources.Load<MiniGame>(PrefabPaths[(int)type]));
        }

        CurrentMiniGame.InitGame(this);

        loadingMG = false;
    }
}
