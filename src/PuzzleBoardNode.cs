/*
 * A slot on a sliding puzzle board that holds at most one chip. Tapping a chip calls
 * MoveChipToNextNode, which hands the chip to the first empty node in Nodes, reparents and snaps
 * it there, then raises PuzzleChanged. If every linked node is full, the chip stays.
 */
using UnityEngine;

public class PuzzleBoardNode : MonoBehaviour {

    public PuzzleBoardNode[] Nodes;

    public Chip TheChip;

    public delegate void PuzzleBoardEvent();
    public PuzzleBoardEvent PuzzleChanged;

    public bool IsFilled { get { return TheChip != null; } }

    void Start ()
    {
        if (TheChip != null) TheChip.Node = this;
    }

    public void MoveChipToNextNode()
    {
        for (int i = 0; i < Nodes.Length; i++)
        {
            if (!Nodes[i].IsFilled)
            {
                Nodes[i].InjectChip(TheChip);
                // The old slot must be cleared before PuzzleChanged fires, so listeners see the
                // chip in only one node.
                TheChip = null;
                if (PuzzleChanged != null) PuzzleChanged();
                return;
            }
        }
    }

    public void InjectChip(Chip iChip)
    {
        iChip.transform.SetParent(transform);
        iChip.transform.position = transform.position;
        iChip.Node = this;
        TheChip = iChip;
    }

    void ChipTap()
    {
        MoveChipToNextNode();
    }
}
