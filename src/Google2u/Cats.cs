/*
 * Holds a fixed, in-memory table of 29 cat skin rows and serves them by row id. The single
 * instance, reached through Instance, fills Rows in its constructor in the same order as the
 * rowIds enum, so each enum value's integer doubles as the row's list index. String lookups parse
 * the name into rowIds first and then index Rows, while enum lookups index directly. Failed
 * lookups that are caught log an error through Unity's Debug and return null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	public sealed class Cats : IGoogle2uDB
	{
		public string[] rowNames = {"skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028"};

		/// <summary>
		/// The implicit values run 0 to 28 and index Rows, so reordering or inserting a member
		/// without moving the matching Rows.Add call returns the wrong row.
		/// </summary>
		public enum rowIds {
			skin000, 
			skin001, 
			skin002, 
			skin003, 
			skin004, 
			skin005, 
			skin006, 
			skin007, 
			skin008, 
			skin009, 
			skin010, 
			skin011, 
			skin012, 
			skin013, 
			skin014, 
			skin015, 
			skin016, 
			skin017, 
			skin018, 
			skin019, 
			skin020, 
			skin021, 
			skin022, 
			skin023, 
			skin024, 
			skin025, 
			skin026, 
			skin027, 
			skin028, 
		};
		/// <summary>
		/// Callers get the live list, so adding or removing entries shifts what later index-based
		/// lookups return.
		/// </summary>
		public List<CatsRow> Rows = new List<CatsRow>();
		
		/// <summary>
		/// Private, so the only instance is the one built for Instance. Each Add must sit at its
		/// rowIds member's position: skin005 has value 5 and reads Rows[5], the Cleo row.
		/// </summary>
		private Cats()
		{
			Rows.Add(new CatsRow("skin000","Guapo","Sandwich and GemDog","The moment everything started"));
			Rows.Add(new CatsRow("skin001","Sandi","Tried a lemon once and made a silly face",""));
			Rows.Add(new CatsRow("skin002","Yin","Make something that shows how related it is to Yang",""));
			Rows.Add(new CatsRow("skin003","Yang","Make something that shows how related it is to Yin",""));
			Rows.Add(new CatsRow("skin004","Tori","Playing with the sugar","What a sweet CATastrophe!"));
			Rows.Add(new CatsRow("skin005","Cleo","Egypt related (Great Sphinx of Giza)","Egypt, almost 1000 years ago"));
			Rows.Add(new CatsRow("skin006","Neal D.","Daydreaming looking at sky full of beautiful and shiny stars",""));
			Rows.Add(new CatsRow("skin007","Bowtie","Drinking from the bathroom water",""));
			Rows.Add(new CatsRow("skin008","Ghost","Floating in a spooky place like in KC1",""));
			Rows.Add(new CatsRow("skin009","Matú","Copy one of the illustrations on the Treatise on Cats (Tamra Maeo)","Taken from Tamra Maew"));
			Rows.Add(new CatsRow("skin010","Tigrito","Feral cat stalking some kind of bird or animal in a jungle of some sorts","A true hunter"));
			Rows.Add(new CatsRow("skin011","Cubo","Building something like a sand castle",""));
			Rows.Add(new CatsRow("skin012","Rábano","Surfing","The best surfer is the one having the most fun"));
			Rows.Add(new CatsRow("skin013","Salem","Flying on a broom (with a witch)",""));
			Rows.Add(new CatsRow("skin014","Francois","Hanging on a pirate boat",""));
			Rows.Add(new CatsRow("skin015","John","Private investigator (noar)",""));
			Rows.Add(new CatsRow("skin016","Nube","Lives on a laundry store that's why it's so fluffy, coming out of a drying machine all fluffy",""));
			Rows.Add(new CatsRow("skin017","Almalinda","So happy that it has a plushy similar to it (Soul Kawaii toy)",""));
			Rows.Add(new CatsRow("skin018","XIX","It escaped somewhere and that was its number, NOTHING TOO DARK!!","Test subject XIX (Ninteen)"));
			Rows.Add(new CatsRow("skin019","Sakura","UFO Catcher Machine (Clawbert)",""));
			Rows.Add(new CatsRow("skin020","Snooze","Sleeping and enjoying it",""));
			Rows.Add(new CatsRow("skin021","Glue","Drinking milk from a bowl",""));
			Rows.Add(new CatsRow("skin022","Rue","Alley (street) cat like top cat, being all cool in his dumpster house","Been all over the place in all kinds of living situations"));
			Rows.Add(new CatsRow("skin023","Pixel","Sidekick of a superhero like Sailor Moon","Destined to save Earth from the forces of evil"));
			Rows.Add(new CatsRow("skin024","Chester","Chilling over a sofa looking out of a window","The Moon. A peaceful moment. "));
			Rows.Add(new CatsRow("skin025","Nestor","At the arena mexico watching lucha libre or dreaming about being a luchador ",""));
			Rows.Add(new CatsRow("skin026","Cheto","Inside a snack (cheetos) bag",""));
			Rows.Add(new CatsRow("skin027","Carbono","Doing something with an inanimate carbon rod, also glowing a little bit",""));
			Rows.Add(new CatsRow("skin028","Papu","Watching Pixel on TV looking all in love",""));
		}

		/// <summary>
		/// The runtime runs this static initializer once under its type-initialization lock, so
		/// concurrent first calls to Instance share one Cats.
		/// </summary>
		private class NestedCats
		{ 
			internal static readonly Cats instance = new Cats();
		}

		public static Cats Instance
		{
			get
			{
				return NestedCats.instance; 
			} 
		}


		/// <summary>
		/// Enum.Parse is case-sensitive here, so "Skin001" fails. Null, empty or unknown names
		/// raise ArgumentException or a subclass, caught below. Numeric strings also parse: "4"
		/// gives the Tori row, while "40" parses but Rows[40] throws ArgumentOutOfRangeException,
		/// itself an ArgumentException, so it is logged and null returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow outRow = null; 
			try
			{
				outRow = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return outRow;
		}
		
		/// <summary>
		/// Indexes Rows by the enum's integer value, returning the row as the interface type.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow outRow = null; 
			try
			{
				outRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return outRow;		
		}

		/// <summary>
		/// Same lookup as the enum GetGenRow, typed as CatsRow so callers reach the fields without
		/// a cast.
		/// </summary>
		public CatsRow GetRow(rowIds in_RowID)
		{
			CatsRow outRow = null; 
			try
			{
				outRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return outRow;
		}
		/// <summary>
		/// Follows the same parsing and error path as the string GetGenRow.
		/// </summary>
		public CatsRow GetRow(string in_RowString)
		{
			CatsRow outRow = null; 
			try
			{
				outRow = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return outRow; 		}
	}
}
