/*
 * Holds one loaded room's scene references and drives its item nodes. LoadRoom makes the room's
 * nav data the master and initializes every ItemNode under ItemNode. The child order of those
 * nodes gives each one its LocalID.
 */
using UnityEngine;

public class RoomObject : MonoBehaviour
{
	public RoomData data;
	public GameObject GemDogNode;
	public GameObject ItemNode;
	public RoomPuzzleAction RoomPuzzleObject;
	public KleptoPolyNavInfo polyNavInfo;
	public int UniqueId;

	public SpecialRoomItem[] SpecialItems;
	public Transform[] SafeNodes;
	public Transform CatBoxNode;

	private ItemNode[] _roomItemNodes;

	public GameObject logo;

	private ItemNode[] roomItemNodes
	{
		get
		{
			// Found once among the ItemNode object's children and then cached, so nodes added
			// later are not picked up.
			if (_roomItemNodes == null)
			{
				_roomItemNodes = ItemNode.GetComponentsInChildren<ItemNode>();
			}
			return _roomItemNodes;
		}
	}

	public void LoadRoom()
	{
		polyNavInfo.SetAsMaster();
		UpdateRoomItemNodes();
	}

	public void UnloadRoom()
	{
		// Destroy takes effect at the end of the frame, so data is still readable for the atlas
		// unload.
		Destroy(this.gameObject);
		ItemManager.UnloadAtlas(data.RoomID);
	}

	public Transform GetRandomSafeNode()
	{
		return SafeNodes[Random.Range(0, SafeNodes.Length)];
	}

	public void UpdateItem(int ID)
	{
		// IDs past the last node are ignored.
		if (ID < roomItemNodes.Length)
		{
			roomItemNodes[ID].UpdateItemNode();
		}
	}

	public void OpenRoomPuzzleUI()
	{
		CanvasManager.instance.OpenRoomPuzzle();
	}

	private void UpdateRoomItemNodes()
	{
		for (int i = 0; i < roomItemNodes.Length; i++)
		{
			roomItemNodes[i].LocalID = i;
			roomItemNodes[i].InitItem();
		}
	}

	public SpecialRoomItem GetSpecialItem(int index)
	{
		// Returns null after logging when index is past the end, so callers must check the result.
		if (index >= SpecialItems.Length)
		{
			Debug.LogError("Missing index at special items in room object: " + UniqueId);
			return null;
		}

		return SpecialItems[index];
	}
}
