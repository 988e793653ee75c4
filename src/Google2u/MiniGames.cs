using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Mini-game names, one row per game (named as MiniGameController.eMiniGameType).
	/// </summary>
	public sealed class MiniGames : IGoogle2uDB
	{
		public enum rowIds {
			catcher,
			sneik,
			fishing,
			boxer,
		};

		/// <summary>
		/// Rows[i] is the row of rowIds value i.
		/// </summary>
		public List<LangRow> Rows = new List<LangRow>();

		private MiniGames()
		{
			Rows.Add(new LangRow("catcher", "Catcher"));
			Rows.Add(new LangRow("sneik", "Sneik"));
			Rows.Add(new LangRow("fishing", "Fishing"));
			Rows.Add(new LangRow("boxer", "Boxer"));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedMiniGames
		{
			static NestedMiniGames() {}
			internal static readonly MiniGames instance = new MiniGames();
		}

		public static MiniGames Instance
		{
			get
			{
				return NestedMiniGames.instance;
			}
		}

		/// <summary>
		/// Looks a row up by its rowIds name (case-sensitive). An unknown name is logged and gives null.
		/// </summary>
		public LangRow GetRow(string in_RowString)
		{
			return LangRow.Find(Rows, typeof(rowIds), in_RowString);
		}
	}
}
