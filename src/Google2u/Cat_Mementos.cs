/*
 * Holds the fixed English memento descriptions as a list of rows, read by cat id and built once on
 * the first access of the shared Instance.
 */
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Memento descriptions: Rows[id] describes the memento picture of cat id.
	/// </summary>
	public sealed class Cat_Mementos : IGoogle2uDB
	{
		/// <summary>
		/// Indexed by cat id.
		/// </summary>
		public List<LangRow> Rows = new List<LangRow>();

		/// <summary>
		/// The constructor is private, so Instance is the only way to get the list. Rows are added
		/// in cat id order: Memento_n lands at index n, so the 29 rows cover ids 0 to 28 and
		/// reading Rows[29] throws ArgumentOutOfRangeException. Inserting a row in the middle
		/// shifts every later cat's description.
		/// </summary>
		private Cat_Mementos()
		{
			Rows.Add(new LangRow("Memento_0", "The moment everything started"));
			Rows.Add(new LangRow("Memento_1", "Tried a lemon once"));
			Rows.Add(new LangRow("Memento_2", "Yin, always close to Yang"));
			Rows.Add(new LangRow("Memento_3", "Yang, always close to Yin"));
			Rows.Add(new LangRow("Memento_4", "What a sweet CATastrophe!"));
			Rows.Add(new LangRow("Memento_5", "Egypt, almost 1000 years ago"));
			Rows.Add(new LangRow("Memento_6", "Daydreaming under the stars"));
			Rows.Add(new LangRow("Memento_7", "Drinking from the bathroom water"));
			Rows.Add(new LangRow("Memento_8", "Floating somewhere spooky"));
			Rows.Add(new LangRow("Memento_9", "Taken from Tamra Maew"));
			Rows.Add(new LangRow("Memento_10", "A true hunter"));
			Rows.Add(new LangRow("Memento_11", "Building a sand castle"));
			Rows.Add(new LangRow("Memento_12", "The best surfer is the one having the most fun"));
			Rows.Add(new LangRow("Memento_13", "Flying on a broom"));
			Rows.Add(new LangRow("Memento_14", "Hanging on a pirate boat"));
			Rows.Add(new LangRow("Memento_15", "Private investigator"));
			Rows.Add(new LangRow("Memento_16", "Fresh out of the dryer"));
			Rows.Add(new LangRow("Memento_17", "With a plushy just like her"));
			Rows.Add(new LangRow("Memento_18", "Test subject XIX (Nineteen)"));
			Rows.Add(new LangRow("Memento_19", "Inside a claw machine"));
			Rows.Add(new LangRow("Memento_20", "Sleeping and enjoying it"));
			Rows.Add(new LangRow("Memento_21", "Drinking milk from a bowl"));
			Rows.Add(new LangRow("Memento_22", "Been all over the place in all kinds of living situations"));
			Rows.Add(new LangRow("Memento_23", "Destined to save Earth from the forces of evil"));
			Rows.Add(new LangRow("Memento_24", "The Moon. A peaceful moment."));
			Rows.Add(new LangRow("Memento_25", "Dreaming of lucha libre"));
			Rows.Add(new LangRow("Memento_26", "Inside a snack bag"));
			Rows.Add(new LangRow("Memento_27", "Glowing a little bit"));
			Rows.Add(new LangRow("Memento_28", "Watching Pixel on TV"));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedCat_Mementos
		{
			/// <summary>
			/// An explicit static constructor makes C# initialize instance at the nested type's
			/// first use rather than at an earlier time the runtime may choose, and type
			/// initialization runs only once, even across threads.
			/// </summary>
			static NestedCat_Mementos() {}
			internal static readonly Cat_Mementos instance = new Cat_Mementos();
		}

		/// <summary>
		/// Rows is public and mutable, so all code reading Instance shares, and can change, the
		/// same list.
		/// </summary>
		public static Cat_Mementos Instance
		{
			get
			{
				return NestedCat_Mementos.instance;
			}
		}
	}
}
