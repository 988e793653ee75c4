/*
 * Sorts a group by height. Lower world y gives a higher sorting order, so objects nearer the
 * bottom draw in front. Static objects sort once and then switch off, and moving objects sort
 * every frame until SetSortingToPortal pins them on the UI layer.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class SortAxis : MonoBehaviour {

    [SerializeField] SortingGroup lRenderer;
    bool shouldChange = true;

    public bool isStatic;

    public float FakeOffset;

    void OnEnable()
    {
        // Enabling the object again undoes SetSortingToPortal by restoring the Default layer and
        // per-frame sorting.
        shouldChange = true;
        lRenderer.sortingLayerName = "Default";
    }

    void Start()
    {
        if (isStatic)
        {
            Sort();
            enabled = false;
        }
    }

    void Update()
    {
        if (shouldChange)
        {
            Sort();
        }
    }

    void Sort()
    {
        // For example, y = 1.5 gives -300 and y = -0.5 gives 100. The cast truncates toward zero,
        // so positions within 0.005 units share an order.
        int Depth = -(int)((transform.position.y + FakeOffset) * 200);
        lRenderer.sortingOrder = Depth;
    }

    public void SetSortingToPortal()
    {
        shouldChange = false;

        lRenderer.sortingLayerName = "UI";
        lRenderer.sortingOrder = 1;
    }
}
