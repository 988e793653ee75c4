/*
 * A nine-node board. Start subscribes CheckCombination to every node's PuzzleChanged event, so the
 * board is rechecked after each change. Node i must hold a chip whose id equals Combination[i]; a
 * -1 position passes only while it is empty. On a full match the UI hides, the room's action fires
 * and an analytics event is logged.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class RoomPuzzle_Kitchen : RoomPuzzle
{
    public PuzzleBoardNode[] Nodes;

    private bool Initialized = false;

    /// <summary>
    /// Index matches Nodes; -1 marks the position that should stay empty.
    /// </summary>
    int[] Combination = new int[9] { 6, 7, 4, 2, -1, 5, 1, 0, 3 };

    public override void Open(RoomPuzzleUI puzzleUI)
    {
        base.Open(puzzleUI);
    }

    private void Start()
    {
        // The flag keeps the handlers from being added twice.
        if (Initialized == false)
        {
            Initialized = true;

            for (int i = 0; i < Nodes.Length; i++)
            {
                Nodes[i].PuzzleChanged += CheckCombination;
            }
        }
    }

    public void CheckCombination()
    {
        for(int i = 0; i < Nodes.Length; i++)
		{
            if (Nodes[i].TheChip == null)
            {
                Debug.Log("-1");
            }
            else {
                Debug.Log(Nodes[i].TheChip.id);
            }
        }
        for (int i = 0; i < Combination.Length; i++)
		{
            // A filled node at a -1 position is not skipped here and is compared with -1 below.
            if (Combination[i] == -1 && !Nodes[i].IsFilled)
			{
                continue;
			}
            if (Nodes[i].TheChip != null)
            {
                if (Nodes[i].TheChip.id == Combination[i])
				{
                    continue;
				}
				else {
                    Debug.Log("Wrong Combination");
                    return;
                }
            }
            else {
                    Debug.Log("Wrong Combination");
                    return;
                }
        }

		TriggerSecret();
    }

    public void TriggerSecret()
    {
        Analytics.CustomEvent("Puzzle:_Kitchen");
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
    }
}
