using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Prices and rewards, one row per value.
	/// </summary>
	public sealed class Economy : IGoogle2uDB
	{
		public enum rowIds {
			BELL_MAXPRICE,
			CAT_PRICE,
			SHARE_NEWCAT_MIN,
			SHARE_NEWCAT_MAX,
		};

		/// <summary>
		/// Rows[i] is the row of rowIds value i.
		/// </summary>
		public List<EconomyRow> Rows = new List<EconomyRow>();

		private Economy()
		{
			Rows.Add(new EconomyRow("BELL_MAXPRICE", 50));
			Rows.Add(new EconomyRow("CAT_PRICE", 100));
			Rows.Add(new EconomyRow("SHARE_NEWCAT_MIN", 10));
			Rows.Add(new EconomyRow("SHARE_NEWCAT_MAX", 30));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedEconomy
		{
			static NestedEconomy() {}
			internal static readonly Economy instance = new Economy();
		}

		public static Economy Instance
		{
			get
			{
				return NestedEconomy.instance;
			}
		}

		/// <summary>
		/// The enum value is the list index.
		/// </summary>
		public EconomyRow GetRow(rowIds in_RowID)
		{
			return Rows[(int)in_RowID];
		}
	}
}
