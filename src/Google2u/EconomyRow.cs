using System;

namespace Google2u
{
	/// <summary>
	/// Row of Economy: one price or reward amount.
	/// </summary>
	[Serializable]
	public class EconomyRow : IGoogle2uRow
	{
		public int _Value;

		public EconomyRow(string __ID, int __Value)
		{
			_Value = __Value;
		}
	}
}
