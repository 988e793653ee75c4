using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Items of room 2 (the lobby): Rows[id] is item id, its name and description.
	/// </summary>
	public sealed class Room_2 : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by item id.
		/// </summary>
		public List<RoomItemRow> Rows = new List<RoomItemRow>();

		private Room_2()
		{
			for (int i = 0; i < 50; i++)
			{
				Rows.Add(new RoomItemRow("Item_" + i, "Lobby item " + (i + 1), "Something a cat brought back from the lobby."));
			}
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedRoom_2
		{
			static NestedRoom_2() {}
			internal static readonly Room_2 instance = new Room_2();
		}

		public static Room_2 Instance
		{
			get
			{
				return NestedRoom_2.instance;
			}
		}
	}
}
