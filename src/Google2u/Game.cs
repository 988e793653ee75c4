/*
 * Holds the game's English texts as a list of rows indexed by the rowIds enum, built once when
 * Instance is first read. GetRow by enum is a plain list index with no search, while GetRow by
 * string hands the list and the enum type to LangRow.Find. Code elsewhere, such as the
 * confirmation labels in MainScene, stores a rowIds value to name the row it wants.
 */
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// The game's texts: one row per text id. Lookups index Rows by the rowIds value, so the
	/// rows are added in enum order.
	/// </summary>
	public sealed class Game : IGoogle2uDB
	{
		/// <summary>
		/// Values are implicit, from General_And = 0 to Tutorial_Safe = 61, 62 in all. Adding or
		/// moving a member renumbers every member after it, so the constructor's Add calls must
		/// change at the same place, or each later lookup returns its neighbour's row.
		/// </summary>
		public enum rowIds {
			General_And,
			General_DealEnds,
			General_Free,
			General_Minutes,
			General_ShortDays,
			General_ShortHours,
			General_No,
			/// <summary>
			/// General_Yes is 7, so GetRow(rowIds.General_Yes) reads Rows[7], the eighth row added,
			/// whose text is Yes.
			/// </summary>
			General_Yes,
			UI_LeavingApp_Text,
			UI_Confirmation_Text_Bell,
			Memento_Finished_1,
			Memento_Finished_2,
			Memento_Finished_3,
			Notification_GemDog,
			Notifications_1,
			Notifications_2,
			Notifications_3,
			Notifications_4,
			Notifications_5,
			Notifications_ForgotKitty,
			Notifications_cats_singular,
			Notifications_cats_plural,
			Share_Cat_1,
			Share_Cat_2,
			Share_Cat_3,
			Share_Item_1,
			Share_Item_2,
			Share_Item_3,
			Share_Memento_1,
			Share_Memento_2,
			Share_Memento_3,
			Share_Room_1,
			MiniGame_1,
			MiniGame_2,
			MiniGame_3,
			MiniGame_4,
			Tutorial_Shed_1,
			Tutorial_Shed_2,
			Tutorial_Shed_3,
			Tutorial_Shed_4,
			Tutorial_Shed_5,
			Tutorial_Shed_6,
			Tutorial_Shed_7,
			Tutorial_Shed_8,
			Tutorial_Shed_9,
			Tutorial_Shed_10,
			Tutorial_Patio_1,
			Tutorial_Patio_2,
			Tutorial_Patio_3,
			Tutorial_Patio_4,
			Tutorial_Patio_5,
			Tutorial_Patio_6,
			Tutorial_Patio_7,
			Tutorial_Patio_8,
			Tutorial_Patio_9,
			Tutorial_Patio_10,
			Tutorial_Lobby_1,
			Tutorial_Lobby_2,
			Tutorial_Lobby_3,
			Tutorial_Lobby_5,
			Tutorial_Lobby_6,
			Tutorial_Safe,
		};

		/// <summary>
		/// Rows[i] is the row of rowIds value i.
		/// </summary>
		public List<LangRow> Rows = new List<LangRow>();

		/// <summary>
		/// Private, so the nested holder makes the only instance. Each Add follows enum order, and
		/// its first argument repeats the rowIds name, so a row's name and its index point to the
		/// same member.
		/// </summary>
		private Game()
		{
			Rows.Add(new LangRow("General_And", "and"));
			Rows.Add(new LangRow("General_DealEnds", "Deal ends in"));
			Rows.Add(new LangRow("General_Free", "Free"));
			Rows.Add(new LangRow("General_Minutes", "m"));
			Rows.Add(new LangRow("General_ShortDays", "d"));
			Rows.Add(new LangRow("General_ShortHours", "h"));
			Rows.Add(new LangRow("General_No", "No"));
			Rows.Add(new LangRow("General_Yes", "Yes"));
			Rows.Add(new LangRow("UI_LeavingApp_Text", "Do you want to leave the game?"));
			Rows.Add(new LangRow("UI_Confirmation_Text_Bell", "Ring the bell to call your cat back now?"));
			Rows.Add(new LangRow("Memento_Finished_1", "My cat finished a whole memento!"));
			Rows.Add(new LangRow("Memento_Finished_2", "All the pieces are together: a memento is complete!"));
			Rows.Add(new LangRow("Memento_Finished_3", "Look, a finished memento!"));
			Rows.Add(new LangRow("Notification_GemDog", "The gem dog is here with a special deal!"));
			Rows.Add(new LangRow("Notifications_1", "Your cats miss you!"));
			Rows.Add(new LangRow("Notifications_2", "Come and see what your cats have stolen!"));
			Rows.Add(new LangRow("Notifications_3", "Your cats are ready for a new trip."));
			Rows.Add(new LangRow("Notifications_4", "Time to check on your cats!"));
			Rows.Add(new LangRow("Notifications_5", "Your cats are waiting for you."));
			Rows.Add(new LangRow("Notifications_ForgotKitty", "You forgot to send a cat through its portal!"));
			Rows.Add(new LangRow("Notifications_cats_singular", "is back with something!"));
			Rows.Add(new LangRow("Notifications_cats_plural", "are back with something!"));
			Rows.Add(new LangRow("Share_Cat_1", "Look at my cat!"));
			Rows.Add(new LangRow("Share_Cat_2", "Meet my new cat!"));
			Rows.Add(new LangRow("Share_Cat_3", "My cat, the cutest thief."));
			Rows.Add(new LangRow("Share_Item_1", "Look what my cat stole!"));
			Rows.Add(new LangRow("Share_Item_2", "My cat brought this back!"));
			Rows.Add(new LangRow("Share_Item_3", "A new item for my collection!"));
			Rows.Add(new LangRow("Share_Memento_1", "My cat brought back a memento piece!"));
			Rows.Add(new LangRow("Share_Memento_2", "Another piece of my cat's memento!"));
			Rows.Add(new LangRow("Share_Memento_3", "Look at this memento piece!"));
			Rows.Add(new LangRow("Share_Room_1", "Look at my room full of cats!"));
			Rows.Add(new LangRow("MiniGame_1", "Move left and right to catch what falls."));
			Rows.Add(new LangRow("MiniGame_2", "Swipe to steer and eat the fish and coins."));
			Rows.Add(new LangRow("MiniGame_3", "Tap when a fish bites."));
			Rows.Add(new LangRow("MiniGame_4", "Tap the left or right side to throw a punch."));
			Rows.Add(new LangRow("Tutorial_Shed_1", "Hello! Welcome to the shed."));
			Rows.Add(new LangRow("Tutorial_Shed_2", "Look, a cat lives here."));
			Rows.Add(new LangRow("Tutorial_Shed_3", "Tap the cat to select it."));
			Rows.Add(new LangRow("Tutorial_Shed_4", "The cat went through its portal to steal something. Wait for it to come back."));
			Rows.Add(new LangRow("Tutorial_Shed_5", "Your cat is back with an item! Tap the cat to send it again."));
			Rows.Add(new LangRow("Tutorial_Shed_6", "Send your cat through the portal once more."));
			Rows.Add(new LangRow("Tutorial_Shed_7", "A new item! You can find it in the item log."));
			Rows.Add(new LangRow("Tutorial_Shed_8", "Your cat looks upset."));
			Rows.Add(new LangRow("Tutorial_Shed_9", "Pet your cat to cheer it up."));
			Rows.Add(new LangRow("Tutorial_Shed_10", "You found a key! The garden is now open."));
			Rows.Add(new LangRow("Tutorial_Patio_1", "Welcome to the garden."));
			Rows.Add(new LangRow("Tutorial_Patio_2", "Where is Guapo? Drag to look around."));
			Rows.Add(new LangRow("Tutorial_Patio_3", "A new cat! Its name is"));
			Rows.Add(new LangRow("Tutorial_Patio_4", "Send the new cat through its portal."));
			Rows.Add(new LangRow("Tutorial_Patio_5", "Wait for your cat to come back."));
			Rows.Add(new LangRow("Tutorial_Patio_6", "Not quite. Try again."));
			Rows.Add(new LangRow("Tutorial_Patio_7", "is away. Ring the bell to call it back."));
			Rows.Add(new LangRow("Tutorial_Patio_8", "Your cat is hungry. Feed it."));
			Rows.Add(new LangRow("Tutorial_Patio_9", "Well done! Let's go to the lobby."));
			Rows.Add(new LangRow("Tutorial_Patio_10", "I wonder what it will bring back."));
			Rows.Add(new LangRow("Tutorial_Lobby_1", "Welcome to the lobby. Guapo has an album for you."));
			Rows.Add(new LangRow("Tutorial_Lobby_2", "The album keeps the items your cats bring from each room."));
			Rows.Add(new LangRow("Tutorial_Lobby_3", "Fill it up by sending your cats on trips."));
			Rows.Add(new LangRow("Tutorial_Lobby_5", "New rooms open with coins. Have fun!"));
			Rows.Add(new LangRow("Tutorial_Lobby_6", "You can send several cats at the same time."));
			// Tutorial_Safe is the 62nd and last row, at index 61, matching the enum's last value;
			// a row added after it needs a new enum member at the end.
			Rows.Add(new LangRow("Tutorial_Safe", "This is the safe. Find the right code to open it."));
		}

		/// <summary>
		/// Built once, on the first read of Instance.
		/// </summary>
		private class NestedGame
		{
			/// <summary>
			/// The explicit static constructor makes C# build instance at NestedGame's first use,
			/// which only the Instance getter causes, and type initialization runs once even if
			/// several threads read Instance together.
			/// </summary>
			static NestedGame() {}
			internal static readonly Game instance = new Game();
		}

		/// <summary>
		/// Every caller gets the same Game object, so Rows is one shared, public list.
		/// </summary>
		public static Game Instance
		{
			get
			{
				return NestedGame.instance;
			}
		}

		/// <summary>
		/// The enum value is the list index.
		/// </summary>
		public LangRow GetRow(rowIds in_RowID)
		{
			// The cast turns the enum into its position with no check of its own; a rowIds value
			// cast from an int outside 0 to 61 makes the List indexer throw
			// ArgumentOutOfRangeException.
			return Rows[(int)in_RowID];
		}

		/// <summary>
		/// Looks a row up by its rowIds name (case-sensitive). An unknown name is logged and gives null.
		/// </summary>
		public LangRow GetRow(string in_RowString)
		{
			// Passing typeof(rowIds) gives LangRow.Find the enum whose names are matched,
			// alongside the rows to return from.
			return LangRow.Find(Rows, typeof(rowIds), in_RowString);
		}
	}
}
