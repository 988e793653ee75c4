// Stands in for the engine's Application (plain stand-in, device): the platform is the host's setting, the system
// language comes from the machine's culture, Quit is only noted (FrameLoop.QuitCalled).
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Only two platform values exist here, with the engine's numbers 8 and 11; the engine's enum
    /// has many more, such as the editor and desktop players.
    /// </summary>
    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        internal const RuntimePlatform DefaultPlatform = RuntimePlatform.Android;

        private static readonly Dictionary<string, SystemLanguage> languages = new Dictionary<string, SystemLanguage>
        {
            { "af", SystemLanguage.Afrikaans }, { "ar", SystemLanguage.Arabic }, { "eu", SystemLanguage.Basque },
            { "be", SystemLanguage.Belarusian }, { "bg", SystemLanguage.Bulgarian }, { "ca", SystemLanguage.Catalan },
            { "cs", SystemLanguage.Czech }, { "da", SystemLanguage.Danish }, { "nl", SystemLanguage.Dutch },
            { "en", SystemLanguage.English }, { "et", SystemLanguage.Estonian }, { "fo", SystemLanguage.Faroese },
            { "fi", SystemLanguage.Finnish }, { "fr", SystemLanguage.French }, { "de", SystemLanguage.German },
            { "el", SystemLanguage.Greek }, { "he", SystemLanguage.Hebrew }, { "hu", SystemLanguage.Hungarian },
            { "is", SystemLanguage.Icelandic }, { "id", SystemLanguage.Indonesian }, { "it", SystemLanguage.Italian },
            { "ja", SystemLanguage.Japanese }, { "ko", SystemLanguage.Korean }, { "lv", SystemLanguage.Latvian },
            { "lt", SystemLanguage.Lithuanian }, { "nb", SystemLanguage.Norwegian }, { "nn", SystemLanguage.Norwegian },
            { "no", SystemLanguage.Norwegian }, { "pl", SystemLanguage.Polish }, { "pt", SystemLanguage.Portuguese },
            { "ro", SystemLanguage.Romanian }, { "ru", SystemLanguage.Russian }, { "hr", SystemLanguage.SerboCroatian },
            { "sr", SystemLanguage.SerboCroatian }, { "sk", SystemLanguage.Slovak }, { "sl", SystemLanguage.Slovenian },
            { "es", SystemLanguage.Spanish }, { "sv", SystemLanguage.Swedish }, { "th", SystemLanguage.Thai },
            { "tr", SystemLanguage.Turkish }, { "uk", SystemLanguage.Ukrainian }, { "vi", SystemLanguage.Vietnamese }
        };

        // settable by the host and tests (stand-in only setter); Android unless set
        public static RuntimePlatform platform { get; set; } = DefaultPlatform;

        /// <summary>From CultureInfo.CurrentUICulture; Chinese splits into simplified and traditional by script.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                string code = culture.TwoLetterISOLanguageName;
                if (code == "zh")
                {
                    string n = culture.Name;
                    if (n.Contains("Hant") || n.EndsWith("TW") || n.EndsWith("HK") || n.EndsWith("MO"))
                        return SystemLanguage.ChineseTraditional;
                    return SystemLanguage.ChineseSimplified;
                }
                SystemLanguage lang;
                return languages.TryGetValue(code, out lang) ? lang : SystemLanguage.Unknown;
            }
        }

        public static void Quit()
        {
            FrameLoop.QuitCalled = true;
        }
    }
}
