/*
 * Resolves display text and fonts for the active language. That language is the saved choice in
 * PlayerPrefs, or else the device language. Each text lookup switches on it to read the matching
 * column of a table row, and languages with no case fall back to the English column. Fonts and
 * material packs are loaded from Resources on first read and cached in static fields. SetLanguage
 * saves a new choice, swaps those cached assets and then raises LanguageChanged so listeners can
 * refresh.
 */
using System;
using Google2u;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Random = UnityEngine.Random;

/// <summary>
/// Language  
/// Manage all the text and language needed of the game
/// </summary>
/// 
public static class LanguageWizard
{
	/// <summary>
	/// Default supported language
	/// </summary>
	public static SystemLanguage[] supportedLanguages = new[]
	{
		SystemLanguage.English,
		SystemLanguage.Spanish,
		SystemLanguage.Japanese,
		SystemLanguage.Korean,
		SystemLanguage.French,
		SystemLanguage.German,
		SystemLanguage.Italian,
		SystemLanguage.Russian,
		SystemLanguage.Portuguese,
        SystemLanguage.Thai
	};

	/// <summary>
	/// This is used to split the words correctly insted of adding a space 
	/// </summary>
	public static SystemLanguage[] nonSpaces = new[]
        {
            SystemLanguage.Chinese,
            SystemLanguage.Japanese,
            SystemLanguage.ChineseSimplified,
            SystemLanguage.ChineseTraditional,
            SystemLanguage.Faroese
        };


	/// <summary>
	/// Cache fields; null means the asset is loaded on the next read of the matching property.
	/// </summary>
	public static FontMaterialPack _MaterialPack;
	public static TMPro.TMP_FontAsset _MainFont;
	public static TMPro.TMP_FontAsset _CurrentFont;

	/// <summary>
	/// Loads the pack for the language current at first read, and keeps it until SetLanguage
	/// replaces it.
	/// </summary>
	public static FontMaterialPack MaterialPack
	{
		get
		{
			if (_MaterialPack == null)
			{
				_MaterialPack = Resources.Load<FontMaterialPack>(GetResourcesFontPackPath());
			}
			return _MaterialPack;
		}
	}

	/// <summary>
	/// Always the same asset, whatever the language.
	/// </summary>
	public static TMPro.TMP_FontAsset MainFont
	{
		get
		{
			if (_MainFont == null)
			{
				_MainFont = Resources.Load<TMPro.TMP_FontAsset>("TmProFonts/MainFont/Relay-Bold SDF");
			}
			return _MainFont;
		}
	}

	/// <summary>
	/// Cached until SetLanguage clears it, so assigning currentLanguage directly leaves the old
	/// font in place.
	/// </summary>
	public static TMPro.TMP_FontAsset CurrentFont
	{
		get
		{
			if (_CurrentFont == null)
			{
				_CurrentFont = Resources.Load<TMPro.TMP_FontAsset>(GetResourcesFontPath());
			}
			return _CurrentFont;

		}
	}

    /// <summary>
    /// Both Chinese variants, plain Chinese and Faroese share one pack; languages not listed get
    /// the main pack.
    /// </summary>
    public static string GetResourcesFontPackPath()
    {
        switch (currentLanguage)
        {
            case SystemLanguage.Japanese:
                return "TmProFonts/Japan/MaterialPack";

            case SystemLanguage.Thai:
                return "TmProFonts/Thai/MaterialPack";
            
            case SystemLanguage.Korean:
                return "TmProFonts/Korean/MaterialPack";

            case SystemLanguage.ChineseTraditional:
            case SystemLanguage.ChineseSimplified:
            case SystemLanguage.Chinese:
            case SystemLanguage.Faroese:

                return "TmProFonts/Chinesse/MaterialPack";
            case SystemLanguage.Russian:
                return "TmProFonts/Russian/MaterialPack";
            default:
                return "TmProFonts/MainFont/MaterialPack";
        }

    }
    
    /// <summary>
    /// Mirrors GetResourcesFontPackPath case for case, so a font and its material pack come from
    /// the same folder; keep the two switches in step.
    /// </summary>
    public static string GetResourcesFontPath()
    {
        Debug.Log("GetResourcesFontPath, currentLanguage: " + currentLanguage);
        switch (currentLanguage)
        {
            case SystemLanguage.Japanese:
                return "TmProFonts/Japan/Boku2-Bold SDF";

            case SystemLanguage.Thai:
                return "TmProFonts/Thai/TH-Kodchasal-Regular SDF";

            case SystemLanguage.Korean:
                return "TmProFonts/Korean/Typo_DodamM SDF";

            case SystemLanguage.ChineseTraditional:
            case SystemLanguage.ChineseSimplified:
            case SystemLanguage.Chinese:
            case SystemLanguage.Faroese:

                return "TmProFonts/Chinesse/DroidSansFallback SDF";
            case SystemLanguage.Russian:
               return "TmProFonts/Russian/Bitter-Bold SDF";
            default:
                return "TmProFonts/MainFont/Relay-Bold SDF";

        }

    }


    /// <summary>
    /// Get/Set save language
    /// </summary>
    /// 
    public static SystemLanguage currentLanguage
	{
		// With no saved choice this returns the device language even when it is unsupported. The
		// lookups then use the English column: for example, an unsaved Dutch device reads _EN.
		get
		{
			if (PlayerPrefs.HasKey("SAVED_LANGUAGE"))
			{
				return (SystemLanguage)PlayerPrefs.GetInt("SAVED_LANGUAGE");
			}
			return Application.systemLanguage;
		}
		// Stores only the int; it neither reloads fonts nor raises LanguageChanged, which
		// SetLanguage does.
		set { PlayerPrefs.SetInt("SAVED_LANGUAGE", (int) value); }
	}

	/// <summary>
	/// Language enumeration event
	/// </summary>
	public delegate void LanguageEvent();
    
	/// <summary>
	/// Language enumeration event instance
	/// </summary>
	public static event LanguageEvent LanguageChanged;

	/// <summary>
	/// Get current language text
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetGameText(Google2u.Game.rowIds id)
	{
		// Chinese and ChineseSimplified share the simplified column. Catalan and Faroese read the
		// columns named below.
		switch (currentLanguage)
		{
			case SystemLanguage.English:
				return Google2u.Game.Instance.GetRow(id)._EN;

			case SystemLanguage.Spanish:
				return Google2u.Game.Instance.GetRow(id)._SP;

			case SystemLanguage.French:
				return Google2u.Game.Instance.GetRow(id)._FR;

			case SystemLanguage.Portuguese:
				return Google2u.Game.Instance.GetRow(id)._pt_BR;

			case SystemLanguage.Russian:
				return Google2u.Game.Instance.GetRow(id)._RU;

			case SystemLanguage.German:
				return Google2u.Game.Instance.GetRow(id)._GER;

			case SystemLanguage.Chinese:
				return Google2u.Game.Instance.GetRow(id)._CN_Simplified;

			case SystemLanguage.ChineseSimplified:
				return Google2u.Game.Instance.GetRow(id)._CN_Simplified;

			case SystemLanguage.ChineseTraditional:
				return Google2u.Game.Instance.GetRow(id)._CN_Taiwan;

			case SystemLanguage.Japanese:
				return Google2u.Game.Instance.GetRow(id)._JPN;

			case SystemLanguage.Italian:
				return Google2u.Game.Instance.GetRow(id)._ITA;

			case SystemLanguage.Korean:
				return Google2u.Game.Instance.GetRow(id)._KOR;

			case SystemLanguage.Thai:
				return Google2u.Game.Instance.GetRow(id)._THAI;
            case SystemLanguage.Catalan:
                return Google2u.Game.Instance.GetRow(id)._MY;
            case SystemLanguage.Faroese:
                return Google2u.Game.Instance.GetRow(id)._CN_HongKong;
        }
		// Reached by any language without a case above.
		return Google2u.Game.Instance.GetRow(id)._EN;
	}

    /// <summary>
    /// Ignores the current language.
    /// </summary>
    public static string GetEnglishGameText(Google2u.Game.rowIds id)
    {
        return Google2u.Game.Instance.GetRow(id)._EN;
    }

    /// <summary>
    /// Get current language text
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetGameText(string id)
	{
		// Same mapping as the rowIds overload but keyed by string; add any new language to both.
		switch (currentLanguage)
		{
			case SystemLanguage.English:
				return Google2u.Game.Instance.GetRow(id)._EN;

			case SystemLanguage.Spanish:
				return Google2u.Game.Instance.GetRow(id)._SP;

			case SystemLanguage.French:
				return Google2u.Game.Instance.GetRow(id)._FR;

			case SystemLanguage.Portuguese:
				return Google2u.Game.Instance.GetRow(id)._pt_BR;

			case SystemLanguage.Russian:
				return Google2u.Game.Instance.GetRow(id)._RU;

            case SystemLanguage.Chinese:
                return Google2u.Game.Instance.GetRow(id)._CN_Simplified;

            case SystemLanguage.ChineseSimplified:
                return Google2u.Game.Instance.GetRow(id)._CN_Simplified;

            case SystemLanguage.ChineseTraditional:
                return Google2u.Game.Instance.GetRow(id)._CN_Taiwan;

            case SystemLanguage.Japanese:
				return Google2u.Game.Instance.GetRow(id)._JPN;

			case SystemLanguage.Italian:
				return Google2u.Game.Instance.GetRow(id)._ITA;

			case SystemLanguage.Korean:
				return Google2u.Game.Instance.GetRow(id)._KOR;

			case SystemLanguage.German:
				return Google2u.Game.Instance.GetRow(id)._GER;

			case SystemLanguage.Thai:
				return Google2u.Game.Instance.GetRow(id)._THAI;

			case SystemLanguage.Catalan:
				return Google2u.Game.Instance.GetRow(id)._MY;

			case SystemLanguage.Faroese:
				return Google2u.Game.Instance.GetRow(id)._CN_HongKong;
		}
		return Google2u.Game.Instance.GetRow(id)._EN;
	}

	/// <summary>
	/// Get the current room name based off the room id.
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetGameRoomName(int id)
	{
		// The id equal to the page limit gets a placeholder before any row is read. Other ids
		// index Rows directly, so they must be valid row positions.
		if (id == LevelPage.PageLimit)
		{
			return "???";
		}
		else
		{
			switch (currentLanguage)
			{
				case SystemLanguage.English:
					return Google2u.RoomNames.Instance.Rows[id]._EN;

				case SystemLanguage.Spanish:
					return Google2u.RoomNames.Instance.Rows[id]._SP;

				case SystemLanguage.French:
					return Google2u.RoomNames.Instance.Rows[id]._FR;

				case SystemLanguage.Portuguese:
					return Google2u.RoomNames.Instance.Rows[id]._pt_BR;

				case SystemLanguage.Russian:
					return Google2u.RoomNames.Instance.Rows[id]._RU;

				case SystemLanguage.German:
					return Google2u.RoomNames.Instance.Rows[id]._GER;

                case SystemLanguage.Chinese:
                    return Google2u.RoomNames.Instance.Rows[id]._CN_Simplified;

                case SystemLanguage.ChineseSimplified:
                    return Google2u.RoomNames.Instance.Rows[id]._CN_Simplified;

                case SystemLanguage.ChineseTraditional:
                    return Google2u.RoomNames.Instance.Rows[id]._CN_Taiwan;

                case SystemLanguage.Japanese:
					return Google2u.RoomNames.Instance.Rows[id]._JPN;

				case SystemLanguage.Italian:
					return Google2u.RoomNames.Instance.Rows[id]._ITA;

				case SystemLanguage.Korean:
					return Google2u.RoomNames.Instance.Rows[id]._KOR;

				case SystemLanguage.Thai:
					return Google2u.RoomNames.Instance.Rows[id]._THAI;
				
				case SystemLanguage.Catalan:
					return Google2u.RoomNames.Instance.Rows[id]._MY;

				case SystemLanguage.Faroese:
					return Google2u.RoomNames.Instance.Rows[id]._CN_HongKong;
			}
			return Google2u.RoomNames.Instance.Rows[id]._EN;
		}
	}

	/// <summary>
	/// Gets the name of the cat.
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetCatName(int id)
	{
		// A custom name saved for this id wins over the table in every language.
		if (PlayerPrefs.HasKey("CATCUSTOMNAME_" + id)){
			return PlayerPrefs.GetString("CATCUSTOMNAME_" + id);
		}
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Google2u.Cat_Names.Instance.Rows[id]._EN;

            case SystemLanguage.Spanish:
                return Google2u.Cat_Names.Instance.Rows[id]._SP;

            case SystemLanguage.French:
                return Google2u.Cat_Names.Instance.Rows[id]._FR;

            case SystemLanguage.Portuguese:
                return Google2u.Cat_Names.Instance.Rows[id]._pt_BR;

            case SystemLanguage.Russian:
                return Google2u.Cat_Names.Instance.Rows[id]._RU;

            case SystemLanguage.Chinese:
                return Google2u.Cat_Names.Instance.Rows[id]._CN_Simplified;

            case SystemLanguage.ChineseSimplified:
                return Google2u.Cat_Names.Instance.Rows[id]._CN_Simplified;

            case SystemLanguage.German:
                return Google2u.Cat_Names.Instance.Rows[id]._GER;

            case SystemLanguage.ChineseTraditional:
                return Google2u.Cat_Names.Instance.Rows[id]._CN_Taiwan;

            case SystemLanguage.Japanese:
                return Google2u.Cat_Names.Instance.Rows[id]._JPN;

            case SystemLanguage.Italian:
                return Google2u.Cat_Names.Instance.Rows[id]._ITA;

            case SystemLanguage.Korean:
                return Google2u.Cat_Names.Instance.Rows[id]._KOR;

            case SystemLanguage.Thai:
                return Google2u.Cat_Names.Instance.Rows[id]._THAI;

            case SystemLanguage.Catalan:
                return Google2u.Cat_Names.Instance.Rows[id]._MY;

            case SystemLanguage.Faroese:
                return Google2u.Cat_Names.Instance.Rows[id]._CN_HongKong;
        }
        return Google2u.Cat_Names.Instance.Rows[id]._EN;
	}




	/// <summary>
	/// Gets the memento description.
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetMementoDescription(int id)
	{
		// Same column mapping as GetGameText, over the memento rows by position.
		switch (currentLanguage)
		{
			case SystemLanguage.English:
				return Google2u.Cat_Mementos.Instance.Rows[id]._EN;

			case SystemLanguage.Spanish:
				return Google2u.Cat_Mementos.Instance.Rows[id]._SP;

			case SystemLanguage.French:
				return Google2u.Cat_Mementos.Instance.Rows[id]._FR;

			case SystemLanguage.Portuguese:
				return Google2u.Cat_Mementos.Instance.Rows[id]._pt_BR;

			case SystemLanguage.German:
				return Google2u.Cat_Mementos.Instance.Rows[id]._GER;

			case SystemLanguage.Russian:
				return Google2u.Cat_Mementos.Instance.Rows[id]._RU;

			case SystemLanguage.Chinese:
				return Google2u.Cat_Mementos.Instance.Rows[id]._CN_Simplified;

			case SystemLanguage.ChineseSimplified:
				return Google2u.Cat_Mementos.Instance.Rows[id]._CN_Simplified;

			case SystemLanguage.ChineseTraditional:
				return Google2u.Cat_Mementos.Instance.Rows[id]._CN_Taiwan;

			case SystemLanguage.Japanese:
				return Google2u.Cat_Mementos.Instance.Rows[id]._JPN;

			case SystemLanguage.Italian:
				return Google2u.Cat_Mementos.Instance.Rows[id]._ITA;

			case SystemLanguage.Korean:
				return Google2u.Cat_Mementos.Instance.Rows[id]._KOR;

			case SystemLanguage.Thai:
				return Google2u.Cat_Mementos.Instance.Rows[id]._THAI;

			case SystemLanguage.Catalan:
				return Google2u.Cat_Mementos.Instance.Rows[id]._MY;

			case SystemLanguage.Faroese:
				return Google2u.Cat_Mementos.Instance.Rows[id]._CN_HongKong;
		}
		return Google2u.Cat_Mementos.Instance.Rows[id]._EN;
	}

	/// <summary>
	/// Gets a random memento message along with the level.
	/// </summary>
	/// <returns></returns>
	public static string GetRandomMementoMessage()
	{
		// Range with int bounds excludes the upper one, so this yields 0, 1 or 2. The return after
		// the switch only satisfies C# and is never reached.
		switch (Random.Range(0, 3))
		{
			case 0:
				return GetGameText(Google2u.Game.rowIds.Share_Memento_1);

			case 1:
				return GetGameText(Google2u.Game.rowIds.Share_Memento_2);
				
			case 2:
				return GetGameText(Google2u.Game.rowIds.Share_Memento_3);
		}
		return GetGameText(Google2u.Game.rowIds.Share_Memento_1);

	}

	/// <summary>
	/// Gets a random memento message of the final level.
	/// </summary>
	/// <returns></returns>
	public static string GetRandomFinalMementoMessage()
	{
		// Same 0–2 pick as GetRandomMementoMessage, over the finished-level rows.
		switch (Random.Range(0, 3))
		{
			case 0:
				return GetGameText(Google2u.Game.rowIds.Memento_Finished_1);

			case 1:
				return GetGameText(Google2u.Game.rowIds.Memento_Finished_2);

			case 2:
				return GetGameText(Google2u.Game.rowIds.Memento_Finished_3);
		}
		return GetGameText(Google2u.Game.rowIds.Memento_Finished_1);

	}

	/// <summary>
	/// Get a room items based off the index and current language
	/// </summary>
	/// <returns></returns>
	public static string GetItemDescription(int id, int room)
	{
		// The room picks one of six tables. The column is the language ID plus one: for example,
		// French (ID 2) reads column 3. An id at or above the row count returns a message naming
		// that id.
		switch (room)
		{
			case 0:
				if (id < Google2u.Room_0.Instance.Rows.Count)
				{
					return Google2u.Room_0.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
			case 1:
				if (id < Google2u.Room_1.Instance.Rows.Count)
				{
					return Google2u.Room_1.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
			case 2:
				if (id < Google2u.Room_2.Instance.Rows.Count)
				{
					return Google2u.Room_2.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
			case 3:
				if (id < Google2u.Room_3.Instance.Rows.Count)
				{
					return Google2u.Room_3.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
			case 4:
				if (id < Google2u.Room_4.Instance.Rows.Count)
				{
					return Google2u.Room_4.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
			case 5:
				if (id < Google2u.Room_5.Instance.Rows.Count)
				{
					return Google2u.Room_5.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID()+ 1);
				}
				else
				{
					return "Missing id description: " + id;
				}
		}

		// Rooms other than 0–5 get this fixed text.
		return "Cute cats am I right?";
	}

	/// <summary>
	/// Gets the language hash
	/// </summary>
	/// <returns></returns>
	public static string GetShareHash()
	{
		// Android gets its own tag; every other platform gets the iOS tag.
		string platform = "";

		if (Application.platform == RuntimePlatform.Android)
		{
			platform = "#Android";
		}
		else
		{
			platform = "#iOS";
		}

		// A fixed share suffix, with the platform tag appended at the end.
		return " #Chichens @SampleStudio www.samplestudio.example/game/chichens/install " + platform;
	}

	/// <summary>
	/// Set new language
	/// </summary>
	/// <param name="language">Language to use</param>
	public static void SetLanguage(SystemLanguage language)
	{
		// Must come first: CurrentFont and both path methods read currentLanguage, so the reloads
		// below follow the new choice.
		currentLanguage = language;
		// Read through CurrentFont, which loads the font when no label has read it yet.
		Debug.Log(CurrentFont.name);
		// The name matches the asset loaded by MainFont and by the default case of
		// GetResourcesFontPath, so renaming that font file means changing this string too. Either
		// way the field is cleared, and the next CurrentFont read loads the font for the new
		// language.
		if (_CurrentFont.name == "Relay-Bold SDF")
		{
			// Set font to null, just to revert to default
			_CurrentFont = null;
		}
		else
		{
			// Any other font is unloaded and cleared, together with its material pack if one was
			// loaded.
			Resources.UnloadAsset(_CurrentFont);
			_CurrentFont = null;
			// Only this branch unloads the pack. It is reloaded for the new language after both
			// branches.
			if (_MaterialPack != null)
			{
				Resources.UnloadAsset(_MaterialPack);
			}
		}

		// Load in the correct assets
		_MaterialPack = Resources.Load<FontMaterialPack>(GetResourcesFontPackPath());

		// Raised after the assets are reset, so listeners that read CurrentFont or MaterialPack
		// get the new language's assets.
		if (LanguageChanged != null)
		{
			// Subscribers run synchronously inside SetLanguage.
			LanguageChanged();
		}
	}

	/// <summary>
	/// Get the correct language ID
	/// </summary>
	/// <param name="language">Give the system language</param>
	/// <returns>the language id</returns>
	public static int GetLanguageID(SystemLanguage language)
	{

		// Work out the id
		switch (language)
		{
			// These IDs are also the column offsets used by GetItemDescription. Plain Chinese,
			// Catalan, Faroese and any unlisted language return 0, like English. Indonesian has ID
			// 12 though supportedLanguages does not list it.
			case SystemLanguage.English:
				return 0;

			case SystemLanguage.Spanish:
				return 1;

			case SystemLanguage.Japanese:
				return 7;

			case SystemLanguage.Korean:
				return 10;

			case SystemLanguage.French:
				return 2;

			case SystemLanguage.German:
				return 8;
			
			case SystemLanguage.Indonesian:
				return 12;

			case SystemLanguage.Italian:
				return 9;

			case SystemLanguage.Russian:
				return 4;

			case SystemLanguage.Portuguese:
				return 3;

			case SystemLanguage.Thai:
				return 11;

			case SystemLanguage.ChineseSimplified:
				return 5;

			case SystemLanguage.ChineseTraditional:
				return 6;
		}

		// Else return to english
		return 0;
	}
	/// <summary>
	/// Gets the name of the mini game.
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetMiniGameName(string id)
	{
		// Same column mapping as GetGameText, over the mini-game rows keyed by string.
		switch (currentLanguage)
		{
			case SystemLanguage.English:
				return Google2u.MiniGames.Instance.GetRow(id)._EN;

			case SystemLanguage.Spanish:
				return Google2u.MiniGames.Instance.GetRow(id)._SP;

			case SystemLanguage.French:
				return Google2u.MiniGames.Instance.GetRow(id)._FR;

			case SystemLanguage.Portuguese:
				return Google2u.MiniGames.Instance.GetRow(id)._pt_BR;

			case SystemLanguage.Russian:
				return Google2u.MiniGames.Instance.GetRow(id)._RU;

			case SystemLanguage.Chinese:
				return Google2u.MiniGames.Instance.GetRow(id)._CN_Simplified;

			case SystemLanguage.ChineseSimplified:
				return Google2u.MiniGames.Instance.GetRow(id)._CN_Simplified;

			case SystemLanguage.ChineseTraditional:
				return Google2u.MiniGames.Instance.GetRow(id)._CN_Taiwan;

			case SystemLanguage.Japanese:
				return Google2u.MiniGames.Instance.GetRow(id)._JPN;

			case SystemLanguage.Italian:
				return Google2u.MiniGames.Instance.GetRow(id)._ITA;

			case SystemLanguage.Korean:
				return Google2u.MiniGames.Instance.GetRow(id)._KOR;

			case SystemLanguage.German:
				return Google2u.MiniGames.Instance.GetRow(id)._GER;

			case SystemLanguage.Thai:
				return Google2u.MiniGames.Instance.GetRow(id)._THAI;

			case SystemLanguage.Catalan:
				return Google2u.MiniGames.Instance.GetRow(id)._MY;

			case SystemLanguage.Faroese:
				return Google2u.MiniGames.Instance.GetRow(id)._CN_HongKong;
		}
		// Any language without a case above reads the English name.
		return Google2u.MiniGames.Instance.GetRow(id)._EN;
	}
    /// <summary>
    /// Get the correct language ID
    /// </summary>
    /// <returns>the language id</returns>
    public static int GetCurrentLanguageID()
	{
		// Uses the saved choice, or the device language when none is saved.
		return GetLanguageID(currentLanguage);
	}

	/// <summary>
	/// Obtains if the current system language is supported in the game
	/// </summary>
	/// <returns></returns>
	public static bool IsSystemLanguageSupported()
	{
		// Checks the device language, not the saved one, by a linear scan of supportedLanguages.
		for (int L = 0; L < supportedLanguages.Length; L++)
		{
			if (Application.systemLanguage == supportedLanguages[L])
			{
				return true;
			}
		}
		// Reached when no entry matches, including for languages that still have text columns,
		// such as the Chinese variants.
		return false;
	}
}
