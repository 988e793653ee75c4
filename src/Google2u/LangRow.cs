using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Row of the text tables (Game, RoomNames, Cat_Names, Cat_Mementos, MiniGames): one text
	/// column per language. The tables hold English text only, so every language column gets it.
	/// </summary>
	[Serializable]
	public class LangRow : IGoogle2uRow
	{
		public string _EN;
		public string _SP;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _GER;
		public string _CN_Simplified;
		public string _CN_Taiwan;
		public string _JPN;
		public string _ITA;
		public string _KOR;
		public string _THAI;
		public string _MY;
		public string _CN_HongKong;

		public LangRow(string __ID, string __EN)
		{
			_EN = __EN.Trim();
			_SP = _EN;
			_FR = _EN;
			_pt_BR = _EN;
			_RU = _EN;
			_GER = _EN;
			_CN_Simplified = _EN;
			_CN_Taiwan = _EN;
			_JPN = _EN;
			_ITA = _EN;
			_KOR = _EN;
			_THAI = _EN;
			_MY = _EN;
			_CN_HongKong = _EN;
		}

		/// <summary>
		/// The row whose index is the value of the ids enum named in_RowString (case-sensitive). An
		/// unknown name is logged and gives null.
		/// </summary>
		internal static LangRow Find(List<LangRow> rows, Type ids, string in_RowString)
		{
			LangRow outRow = null;
			try
			{
				outRow = rows[(int)Enum.Parse(ids, in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return outRow;
		}
	}
}
