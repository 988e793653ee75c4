/*
 * Shows a cat's memento behind a grid of cover pieces. UpdatePuzzle spawns the memento prefab
 * under MementoNode, hides each piece whose index is unlocked and tints the rest with the cat's
 * memento color. DestroyMemento tears the spawn down and releases its assets.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MementoPuzzleDrawer : MonoBehaviour
{
    public List<MementoPuzzlePiece> Pieces;

    public Transform MementoNode;
    public GameObject SpawnedMemento;

    public Vector3 FixedScale = new Vector3(1, 1, 1);

    private static int LastCatId = -1;

    public void UpdatePuzzle(int CatId)
    {
        // A new memento is spawned only when CatId differs from LastCatId. Otherwise the existing
        // one stays and only the pieces are refreshed.
        if (LastCatId != CatId)
        {
            if(SpawnedMemento != null)
            Destroy(SpawnedMemento);

            SpawnedMemento = Instantiate(MementoManager.GetMementoPrefab(CatId));
            SpawnedMemento.transform.SetParent(MementoNode);
            SpawnedMemento.transform.localScale = FixedScale;
            SpawnedMemento.gameObject.SetActive(true);
            ((RectTransform)SpawnedMemento.transform).anchoredPosition = Vector3.one;
        }

        Color coverColor = CatManager.GetCat(CatId).mementoColor;

        // Piece index i doubles as the memento part index passed to MementoManager, so Pieces must
        // be ordered to match those parts.
        for (int i = 0; i < Pieces.Count; i++)
        {
            if (MementoManager.IsMementoUnlocked(CatId, i))
            {
                Pieces[i].gameObject.SetActive(false);
            }
            else
            {
                Pieces[i].gameObject.SetActive(true);
                Pieces[i].gameObject.GetComponent<Image>().color = coverColor;
            }
        }
    }

	/// <summary>
	/// PuzzleID must be a valid index into Pieces. That piece fades out with the given shine color.
	/// </summary>
	public void DisableAnimation(int PuzzleID, Color ShineColor)
	{
        Pieces[PuzzleID].FadeOut(ShineColor);
	}

    public void DestroyMemento()
    {
        // UnloadUnusedAssets frees only assets nothing references any more, so the spawned copy
        // and the manager's prefab are dropped first.
        Destroy(SpawnedMemento);
        MementoManager.ClearMementoPrefab();
        Resources.UnloadUnusedAssets();
    }
}
