/*
 * Makes a chip tappable: on tap it asks the board node it sits under to move it to a free linked
 * node.
 */
using UnityEngine;

public class Chip : MonoBehaviour {

    public PuzzleBoardNode Node;

    public int id;

	void Start () {
        GetComponent<AnimatedButton>().onClick.AddListener(ChipTap);
        Node = transform.parent.GetComponent<PuzzleBoardNode>();
        Node.TheChip = this;
	}
	
    public void ChipTap()
    {
        Node.MoveChipToNextNode();
    }
}
