/*
 * Holds the cat names as a single shared table. The private constructor fills Rows in cat id
 * order, and each LangRow copies its English name into every language column. Instance builds the
 * table through a nested holder class, whose static field is created once.
 */
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Cat names: Rows[id] is the name of cat id (the skins of Cats, in the same order).
	/// </summary>
	public sealed class Cat_Names : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by cat id.
		/// </summary>
		public List<LangRow> Rows = new List<LangRow>();

		/// <summary>
		/// Private, so Instance is the only way in. The order of the Add calls sets each cat's id,
		/// and saved keys use that id, so new names go at the end.
		/// </summary>
		private Cat_Names()
		{
			// LangRow ignores the "Cat_0" id string; only the position and the trimmed name count.
			Rows.Add(new LangRow("Cat_0", "Guapo"));
			Rows.Add(new LangRow("Cat_1", "Sandi"));
			Rows.Add(new LangRow("Cat_2", "Yin"));
			Rows.Add(new LangRow("Cat_3", "Yang"));
			Rows.Add(new LangRow("Cat_4", "Tori"));
			Rows.Add(new LangRow("Cat_5", "Cleo"));
			Rows.Add(new LangRow("Cat_6", "Neal D."));
			Rows.Add(new LangRow("Cat_7", "Bowtie"));
			Rows.Add(new LangRow("Cat_8", "Ghost"));
			Rows.Add(new LangRow("Cat_9", "Matú"));
			Rows.Add(new LangRow("Cat_10", "Tigrito"));
			Rows.Add(new LangRow("Cat_11", "Cubo"));
			Rows.Add(new LangRow("Cat_12", "Rábano"));
			Rows.Add(new LangRow("Cat_13", "Salem"));
			Rows.Add(new LangRow("Cat_14", "Francois"));
			Rows.Add(new LangRow("Cat_15", "John"));
			Rows.Add(new LangRow("Cat_16", "Nube"));
			Rows.Add(new LangRow("Cat_17", "Almalinda"));
			Rows.Add(new LangRow("Cat_18", "XIX"));
			Rows.Add(new LangRow("Cat_19", "Sakura"));
			Rows.Add(new LangRow("Cat_20", "Snooze"));
			Rows.Add(new LangRow("Cat_21", "Glue"));
			Rows.Add(new LangRow("Cat_22", "Rue"));
			Rows.Add(new LangRow("Cat_23", "Pixel"));
			Rows.Add(new LangRow("Cat_24", "Chester"));
			Rows.Add(new LangRow("Cat_25", "Nestor"));
			Rows.Add(new LangRow("Cat_26", "Cheto"));
			Rows.Add(new LangRow("Cat_27", "Carbono"));
			Rows.Add(new LangRow("Cat_28", "Papu"));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedCat_Names
		{
			/// <summary>
			/// The empty static constructor stops the runtime from building instance before the
			/// holder class is first touched.
			/// </summary>
			static NestedCat_Names() {}
			internal static readonly Cat_Names instance = new Cat_Names();
		}

		public static Cat_Names Instance
		{
			get
			{
				return NestedCat_Names.instance;
			}
		}
	}
}
