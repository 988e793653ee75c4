/*
 * Base room puzzle: Open stores its host UI and Purge destroys the puzzle's object.
 */
using UnityEngine;

public class RoomPuzzle : MonoBehaviour
{
    public RoomPuzzleUI PuzzleUI;

    public virtual void Open(RoomPuzzleUI puzzleUI)
    {
        PuzzleUI = puzzleUI;
    }

    public virtual void Purge()
    {
        Destroy(gameObject);
    }
}
