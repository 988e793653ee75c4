using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// How long a trip takes, by the number of trips made so far: row n is trip n; every
	/// trip past the last row takes the last row's time.
	/// </summary>
	public sealed class CatTravelTimes : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by the count of finished trips. _Type is seconds, minutes or hours.
		/// </summary>
		public List<CatTravelTimesRow> Rows = new List<CatTravelTimesRow>();

		private CatTravelTimes()
		{
			Rows.Add(new CatTravelTimesRow("Travel_0", "seconds", 3));
			Rows.Add(new CatTravelTimesRow("Travel_1", "seconds", 5));
			Rows.Add(new CatTravelTimesRow("Travel_2", "seconds", 10));
			Rows.Add(new CatTravelTimesRow("Travel_3", "seconds", 15));
			Rows.Add(new CatTravelTimesRow("Travel_4", "seconds", 30));
			Rows.Add(new CatTravelTimesRow("Travel_5", "minutes", 1));
			Rows.Add(new CatTravelTimesRow("Travel_6", "minutes", 5));
			Rows.Add(new CatTravelTimesRow("Travel_7", "minutes", 15));
			Rows.Add(new CatTravelTimesRow("Travel_8", "minutes", 30));
			Rows.Add(new CatTravelTimesRow("Travel_9", "hours", 1));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedCatTravelTimes
		{
			static NestedCatTravelTimes() {}
			internal static readonly CatTravelTimes instance = new CatTravelTimes();
		}

		public static CatTravelTimes Instance
		{
			get
			{
				return NestedCatTravelTimes.instance;
			}
		}
	}
}
