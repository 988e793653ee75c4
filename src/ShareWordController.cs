/*
 * Runs a daily share-code game. A day index picks one of four code packs. When the stored
 * next-share time passes, CanSpawn picks a random team, raises the SpawnShareCat flag, clears the
 * entered-code flags and schedules the next midnight. GetTodaysKey then gives the first code of
 * today's pack, and EnterInput accepts another team's code from that pack.
 */
using UnityEngine;
using System;

public static class ShareWordController {

	/// <summary>
	/// Within each pack, a code's position is the eTeams value it belongs to in EnterInput.
	/// </summary>
	public static CodesPack[] codePacks = new CodesPack[]{new CodesPack(new string[]{"poopA","poopB","poopC","poopH"}),
		new CodesPack(new string[]{"veggieA","veggieB","veggieC","veggieH"}),
		new CodesPack(new string[]{"carA","carB","carC","carH"}),
		new CodesPack(new string[]{"planetA","planetB","planetC","plantH"})};

	static DateTime FirstShareTime = new DateTime(2018,2,13);

	static eTeams CurrentTeam{
		get {
			return (eTeams)PlayerPrefs.GetInt (ShareTeam);
		}
	}

	static string ShareTeam = "LASTSHARETEAM";

	static string NextShareKey = "NEXTSHAREKEY";

	static DateTime NextShare;

	static int ShareIndex
	{
		get {
			// Counts whole days since FirstShareTime and wraps them into 0 to 3. For example, 9
			// becomes 1, and -3 becomes 1.
			var indexx = (UnbiasedTime.Instance.Now() - FirstShareTime).Days;

			while (indexx < 0) {
				indexx += codePacks.Length;
			}

			while (indexx >= codePacks.Length) {
				indexx -= codePacks.Length;
			}

			return indexx;
		}
	}

	public static bool CanSpawn
	{
		get {
			// The first time CanSpawn runs, no share date is stored yet: the team is set to -1 and
			// the first share is scheduled for the next midnight.
			if (DateEvents.GetDate (NextShareKey) == DateTime.MinValue) {
				PlayerPrefs.SetInt (ShareTeam, -1);

				var tomorrow = UnbiasedTime.Instance.Now ().AddDays (1);

				DateEvents.UpdateDatePair (NextShareKey ,  new DateTime (tomorrow.Year, tomorrow.Month, tomorrow.Day,0,0,0));
			}

			if (DateEvents.GetDate (NextShareKey) < UnbiasedTime.Instance.Now ()) {
				
				// Random.Range with integers excludes the maximum, so the team is 0, 1 or 2.
				PlayerPrefs.SetInt (ShareTeam, UnityEngine.Random.Range (0 , 3));
				PlayerPrefs.SetInt ("SpawnShareCat", 1);

				ClearSavedInputKe4ys ();

				var tomorrow = UnbiasedTime.Instance.Now ().AddDays (1);

				DateEvents.UpdateDatePair (NextShareKey ,  new DateTime (tomorrow.Year, tomorrow.Month, tomorrow.Day,0,0,0));
			}

			// This returns true whenever the SpawnShareCat key exists, whatever value it holds.
			if (PlayerPrefs.HasKey ("SpawnShareCat")) {
				return true;
			}

			return false;
		}
	}

	public static string GetTodaysKey()
	{
		if (CanSpawn) {
			return codePacks [ShareIndex].Codes [0];
		} else {
			return string.Empty;
		}
	}

	static void ClearSavedInputKe4ys()
	{
		// Resets the flags for eTeams values 0 to 3. Each key uses the enum's name.
		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetInt ("SHAREKEYS_" + (eTeams)i , 0);
		}
	}

	static void EnterInput(string Input)
	{
		for (int i = 0; i < codePacks[ShareIndex].Codes.Length; i++)
		{
			// The player's own team code is skipped.
			if (i != (int)CurrentTeam)
			{
				// Matching ignores case.
				if (codePacks [ShareIndex].Codes [i].ToLower ().Equals (Input.ToLower ())) {
					
					if (PlayerPrefs.GetInt ("SHAREKEYS_" + (eTeams)i) == 0)
					{
						CodeSucceess (Input , (eTeams)i);
						return;
					} else {
						CodeRepeated (Input , (eTeams)i);
						// Breaking out instead of returning lets CodeFailed run after CodeRepeated
						// too.
						break;
					}
				} 
			}
		}

		CodeFailed ();
	}

	static void CodeRepeated(string key , eTeams team)
	{
		PlayerPrefs.SetInt ("SHAREKEYS_" + team.ToString() , 1 );
	}

	static void CodeSucceess(string key ,eTeams team)
	{
		PlayerPrefs.SetInt ("SHAREKEYS_" + team.ToString() , 1 );
	}

	static void CodeFailed()
	{
		Debug.Log(":<");
	}
}

[Serializable]
public class CodesPack
{
	public string[] Codes;

	public CodesPack(string[] pack)
	{
		Codes = pack;
	}
}
