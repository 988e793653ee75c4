using System;
using System.Collections.Generic;
using UnityEngine;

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
			Rows.Add(new RoomItemRow("Item_0", "Garden item 1", "Something a cat brought back from the garden."));
			Rows.Add(new RoomItemRow("Item_1", "Garden item 2", "Something a cat brought back from the garden."));
			Rows.Add(new RoomItemRow("Item_2", "Garden item 3", "Something a cat brought back from the garden."));
			Rows.Add(new RoomItemRow("Item_3", "Garden item 4", "Something a cat brought back from the garden."));
			Rows.Add(new RoomItemRow("Item_4", "Garden item 5", "Something a cat brought back from the garden."));
			Rows.Add(new RoomItemRow("Item_5", "Garden item 6", "Something a cat brought back from the garden."));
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
