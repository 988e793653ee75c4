using System;

namespace Google2u
{
	/// <summary>
	/// Row of the room item tables (Room_0 to Room_5): the item's name and its description in each
	/// language.
	/// </summary>
	[Serializable]
	public class RoomItemRow : IGoogle2uRow
	{
		public string _NAME;
		public string _EN;
		public string _SP;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplified;
		public string _CN_Taiwan;
		public string _JPN;
		public string _GER;
		public string _ITA;
		public string _KOR;
		public string _THAI;
		public string _MY;

		/// <summary>
		/// Arguments in the tables' column order: the id, the name, then EN, SP, FR, pt_BR, RU,
		/// CN_Simplified, CN_Taiwan, the blank column, JPN, GER, ITA, KOR, THAI and MY.
		/// </summary>
		public RoomItemRow(string __ID, string __NAME, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __Blank, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
		{
			_NAME = __NAME.Trim();
			_EN = __EN.Trim();
			_SP = __SP.Trim();
			_FR = __FR.Trim();
			_pt_BR = __pt_BR.Trim();
			_RU = __RU.Trim();
			_CN_Simplified = __CN_Simplified.Trim();
			_CN_Taiwan = __CN_Taiwan.Trim();
			_JPN = __JPN.Trim();
			_GER = __GER.Trim();
			_ITA = __ITA.Trim();
			_KOR = __KOR.Trim();
			_THAI = __THAI.Trim();
			_MY = __MY.Trim();
		}

		/// <summary>
		/// English text only: every language column gets it.
		/// </summary>
		public RoomItemRow(string __ID, string __NAME, string __EN)
			: this(__ID, __NAME, __EN, __EN, __EN, __EN, __EN, __EN, __EN, string.Empty, __EN, __EN, __EN, __EN, __EN, __EN)
		{
		}

		/// <summary>
		/// Index 0 is the name; 1 to 13 are the languages in LanguageWizard.GetLanguageID order plus
		/// one: EN, SP, FR, pt_BR, RU, CN_Simplified, CN_Taiwan, JPN, GER, ITA, KOR, THAI, MY. Any other
		/// index gives an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string data = string.Empty;
			switch (index)
			{
				case 0: data = _NAME;
				break;
				case 1: data = _EN;
				break;
				case 2: data = _SP;
				break;
				case 3: data = _FR;
				break;
				case 4: data = _pt_BR;
				break;
				case 5: data = _RU;
				break;
				case 6: data = _CN_Simplified;
				break;
				case 7: data = _CN_Taiwan;
				break;
				case 8: data = _JPN;
				break;
				case 9: data = _GER;
				break;
				case 10: data = _ITA;
				break;
				case 11: data = _KOR;
				break;
				case 12: data = _THAI;
				break;
				case 13: data = _MY;
				break;
			}
			return data;
		}
	}
}
