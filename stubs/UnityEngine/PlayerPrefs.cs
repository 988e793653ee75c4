// Stands in for the engine's PlayerPrefs (plain stand-in, device storage): typed values in memory with the engine's
// defaults; when the host names a file, values are read from it and Save writes it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private static string file;

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            object v;
            return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value ?? "";
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        /// <summary>Writes the values to the host's file, if one was named; in memory only otherwise.</summary>
        public static void Save()
        {
            // Without a path from UseFile this writes nothing, and values last only as long as the
            // process; Unity keeps them in the device's storage across runs.
            if (file == null)
                return;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in values)
            {
                string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
                string text = pair.Value is float ? ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture)
                    : pair.Value is int ? ((int)pair.Value).ToString(CultureInfo.InvariantCulture) : (string)pair.Value;
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(text)).Append('\n');
            }
            File.WriteAllText(file, sb.ToString());
        }

        // stand-in only: keeps the values in this file: reads it now if it exists; Save writes it
        public static void UseFile(string path)
        {
            file = path;
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3)
                    continue;
                string key = Unescape(parts[1]), text = Unescape(parts[2]);
                if (parts[0] == "i")
                    values[key] = int.Parse(text, CultureInfo.InvariantCulture);
                else if (parts[0] == "f")
                    values[key] = float.Parse(text, CultureInfo.InvariantCulture);
                else
                    values[key] = text;
            }
        }

        internal static void ResetAll()
        {
            values.Clear();
            file = null;
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
