/*
 * One row of the cat table: a name, a memento line and an English text, readable by field, by
 * column index or by column name.
 */
using UnityEngine;
using System;

namespace Google2u

{
	[System.Serializable]
	public class CatsRow : IGoogle2uRow
	{
		public string _NAME;
		public string _MEMENTO;
		public string _EN;

		/// <summary>
		/// Trims each value, so a null argument fails here with NullReferenceException; the id is
		/// not stored.
		/// </summary>
		public CatsRow(string __ID, string __NAME, string __MEMENTO, string __EN)
		{
			_NAME = __NAME.Trim();
			_MEMENTO = __MEMENTO.Trim();
			_EN = __EN.Trim();
		}
		
		public int Length
		{
			get{ return 3;}
		}
		
		public string this[int i]
		{
			get{ return GetStringDataByIndex(i);}
		}

		/// <summary>
		/// Indices 0 to 2 map to the three fields, matching Length; any other index returns an
		/// empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string data = string.Empty;
			switch (index){ 
				case 0 : data = _NAME;
				break;
				case 1 : data = _MEMENTO;
				break;
				case 2 : data = _EN;
				break;
			}
			return data;
		}

		/// <summary>
		/// Column names match case-sensitively; an unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string data = string.Empty;
			switch (colID){ 
				case "NAME" : data = _NAME;
				break;
				case "MEMENTO" : data = _MEMENTO;
				break;
				case "EN" : data = _EN;
				break;
			}
			return data;
		}

		public override string ToString()
		{
			string data = string.Empty;
			data += "{NAME : " + _NAME+"} ";
			data += "{MEMENTO : " + _MEMENTO+"} ";
			data += "{EN : " + _EN+"} ";
			return data;
		}
	}
}
