using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Room names: Rows[id] is the name of room id.
	/// </summary>
	public sealed class RoomNames : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by room id.
		/// </summary>
		public List<LangRow> Rows = new List<LangRow>();

		private RoomNames()
		{
			Rows.Add(new LangRow("Room_0", "Shed"));
			Rows.Add(new LangRow("Room_1", "Garden"));
			Rows.Add(new LangRow("Room_2", "Lobby"));
			Rows.Add(new LangRow("Room_3", "Kitchen"));
			Rows.Add(new LangRow("Room_4", "Bathroom"));
			Rows.Add(new LangRow("Room_5", "Room 5"));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedRoomNames
		{
			static NestedRoomNames() {}
			internal static readonly RoomNames instance = new RoomNames();
		}

		public static RoomNames Instance
		{
			get
			{
				return NestedRoomNames.instance;
			}
		}
	}
}
