using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Items of room 5 (room 5): Rows[id] is item id, its name and description.
	/// </summary>
	public sealed class Room_5 : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by item id.
		/// </summary>
		public List<RoomItemRow> Rows = new List<RoomItemRow>();

		private Room_5()
		{
			for (int i = 0; i < 6; i++)
			{
				Rows.Add(new RoomItemRow("Item_" + i, "Room 5 item " + (i + 1), "Something a cat brought back from room 5."));
			}
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedRoom_5
		{
			static NestedRoom_5() {}
			internal static readonly Room_5 instance = new Room_5();
		}

		public static Room_5 Instance
		{
			get
			{
				return NestedRoom_5.instance;
			}
		}
	}
}
