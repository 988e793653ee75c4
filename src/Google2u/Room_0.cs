using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Items of room 0 (the shed): Rows[id] is item id, its name and description.
	/// </summary>
	public sealed class Room_0 : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by item id.
		/// </summary>
		public List<RoomItemRow> Rows = new List<RoomItemRow>();

		private Room_0()
		{
			for (int i = 0; i < 23; i++)
			{
				Rows.Add(new RoomItemRow("Item_" + i, "Shed item " + (i + 1), "Something a cat brought back from the shed."));
			}
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedRoom_0
		{
			static NestedRoom_0() {}
			internal static readonly Room_0 instance = new Room_0();
		}

		public static Room_0 Instance
		{
			get
			{
				return NestedRoom_0.instance;
			}
		}
	}
}
