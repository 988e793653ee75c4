using System;

namespace Google2u
{
	/// <summary>
	/// Row of Room_4: an item name and its description per language (see RoomItemRow).
	/// </summary>
	[Serializable]
	public class Room_4Row : RoomItemRow
	{
		public Room_4Row(string __ID, string __NAME, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __Blank, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
			: base(__ID, __NAME, __EN, __SP, __FR, __pt_BR, __RU, __CN_Simplified, __CN_Taiwan, __Blank, __JPN, __GER, __ITA, __KOR, __THAI, __MY)
		{
		}
	}
}
