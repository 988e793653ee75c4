using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Items of room 1 (the garden): Rows[id] is item id, its name and description.
	/// </summary>
	public sealed class Room_1 : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by item id.
		/// </summary>
		public List<RoomItemRow> Rows = new List<RoomItemRow>();

		private Room_1()
		{
			for (int i = 0; i < 6; i++)
			{
				Rows.Add(new RoomItemRow("Item_" + i, "Garden item " + (i + 1), "Something a cat brought back from the garden."));
			}
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedRoom_1
		{
			static NestedRoom_1() {}
			internal static readonly Room_1 instance = new Room_1();
		}

		public static Room_1 Instance
		{
			get
			{
				return NestedRoom_1.instance;
			}
		}
	}
}
