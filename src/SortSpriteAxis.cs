/*
 * Sets a sprite's sorting order from its height every frame, or only once when it is static. Lower
 * sprites draw in front.
 */
using UnityEngine;

public class SortSpriteAxis : MonoBehaviour {

    [SerializeField] SpriteRenderer lRenderer;

    public float FakeOffset;

    public bool isStatic;

    void Start()
    {
        if (isStatic)
        {
            Sort();
            enabled = false;
        }
    }

    // Update is called once per frame
    void Update () {
        Sort();
    }

    void Sort()
    {
        // For example, y = 2 with an offset of -0.5 gives -(int)(1.5 * 200), which is -300.
        int Depth = -(int)((transform.position.y + FakeOffset) * 200);

        lRenderer.sortingOrder = Depth;
    }

	/// <summary>
	/// While the object is selected, this marks the point used for sorting and keeps the order
	/// updated in the editor.
	/// </summary>
	void OnDrawGizmosSelected()
	{
		if (enabled) {
			Gizmos.color = Color.cyan;
			Gizmos.DrawSphere (new Vector3(transform.position.x, transform.position.y + FakeOffset, transform.position.z) , 0.1f);
		
			Sort ();
		}
	}
}
