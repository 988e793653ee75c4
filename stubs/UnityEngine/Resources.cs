// Stands in for the engine's Resources (plain stand-in, engine assets): Load returns what the host registered at a
// path; an unregistered art asset (sprite, texture, audio clip, material, font) is a blank placeholder named after
// the path; anything else unregistered is null, as in the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Object> blanks = new Dictionary<string, Object>();

        private static readonly string[] artTypes =
        {
            "UnityEngine.Sprite", "UnityEngine.Texture", "UnityEngine.AudioClip", "UnityEngine.Material",
            "UnityEngine.Font", "TMPro.TMP_FontAsset"
        };

        /// <summary>A registered GameObject also answers for its components: Load&lt;SomeComponent&gt; gives its component.</summary>
        public static T Load<T>(string path) where T : Object
        {
            Object asset;
            if (assets.TryGetValue(path, out asset) && asset)
            {
                GameObject go = asset as GameObject;
                if (asset is T)
                    return (T)asset;
                if (go != null && typeof(Component).IsAssignableFrom(typeof(T)))
                    return go.GetComponent<T>();
            }
            if (!IsArt(typeof(T)))
                return null;
            string key = path + "|" + typeof(T).FullName;
            if (blanks.TryGetValue(key, out asset))
                return (T)asset;
            // a texture has no empty constructor: it is made 1 x 1
            T blank = typeof(T).GetConstructor(Type.EmptyTypes) == null
                ? (T)Activator.CreateInstance(typeof(T), 1, 1) : (T)Activator.CreateInstance(typeof(T));
            blank.name = path.Substring(path.LastIndexOf('/') + 1);
            blanks[key] = blank;
            return blank;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }

        // stand-in only: what Load gives for that path (a prefab, a sprite...)
        public static void Register(string path, Object asset)
        {
            assets[path] = asset;
        }

        internal static void ResetAll()
        {
            assets.Clear();
            blanks.Clear();
        }

        private static bool IsArt(Type type)
        {
            if (type.IsAbstract)
                return false;
            for (Type t = type; t != null; t = t.BaseType)
                if (Array.IndexOf(artTypes, t.FullName) >= 0)
                    return true;
            return false;
        }
    }

    /// <summary>Always finished: nothing here loads in the background.</summary>
    public class AsyncOperation : YieldInstruction
    {
    }
}
