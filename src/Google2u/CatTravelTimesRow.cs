using System;

namespace Google2u
{
	/// <summary>
	/// Row of CatTravelTimes: a trip length, _Value counted in _Type units ("seconds", "minutes"
	/// or "hours").
	/// </summary>
	[Serializable]
	public class CatTravelTimesRow : IGoogle2uRow
	{
		public string _Type;
		public int _Value;

		public CatTravelTimesRow(string __ID, string __Type, int __Value)
		{
			_Type = __Type.Trim();
			_Value = __Value;
		}
	}
}
