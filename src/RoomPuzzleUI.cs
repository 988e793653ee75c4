using System.Collections;
using UnityEngine;

/// <summary>
/// The room puzzle window (CanvasManager.RoomPuzzleWindow). Opening it puts up a copy of the
/// current room's puzzle; closing it purges that copy.
/// </summary>
public class RoomPuzzleUI : MonoBehaviour
{
    /// <summary>
    /// One puzzle prefab per room, indexed by room id.
    /// </summary>
    public RoomPuzzle[] Puzzles;
    public Transform PuzzleParent;
    public Shaker shaker;
    public float ShakeTime = 0.3f;

    private RoomPuzzle currentPuzzle;

    void OnEnable()
    {
        currentPuzzle = Instantiate(Puzzles[RoomController.CurrentRoomID], PuzzleParent);
        currentPuzzle.Open(this);
    }

    void OnDisable()
    {
        currentPuzzle.Purge();
        currentPuzzle = null;
    }

    /// <summary>
    /// Turns the cats of the current room on or off, for a puzzle's scene.
    /// </summary>
    public static void SceneCatsEnabled(bool enabled)
    {
        for (int i = 0; i < SceneCatController.instance.ActiveCats.Count; i++)
        {
            SceneCatController.instance.ActiveCats[i].gameObject.SetActive(enabled);
        }
    }

    /// <summary>
    /// Shakes the window for ShakeTime after a wrong code, then puts it back.
    /// </summary>
    public void ShakeItOff()
    {
        StartCoroutine(ShakeRoutine());
    }

    IEnumerator ShakeRoutine()
    {
        for (float t = 0; t < ShakeTime; t += Time.deltaTime)
        {
            shaker.Shake();
            yield return null;
        }
        shaker.rTransform.localPosition = shaker.OriginalPosition;
    }
}
