using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics and the stand-in runs one scene at a time, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a fresh launch of the app: the engine stand-in is reset, the game's static fields go back
/// to the values they had before any scene was built (as a new process would have them), then the main scene is
/// built and its first frame runs.
/// </summary>
public static class TestScene
{
    static readonly List<KeyValuePair<FieldInfo, object>> initial = Snapshot();

    public static void Reset()
    {
        FrameLoop.Reset();
        foreach (KeyValuePair<FieldInfo, object> pair in initial)
        {
            IList list = pair.Value as IList;
            if (list != null && !(list is Array))
            {
                IList current = (IList)Activator.CreateInstance(pair.Key.FieldType);
                foreach (object item in list) current.Add(item);
                pair.Key.SetValue(null, current);
            }
            else
            {
                pair.Key.SetValue(null, pair.Value);
            }
        }
    }

    /// <summary>Resets, lets the test set saved values (PlayerPrefs) as a returning player has them, builds the
    /// scene and runs its first frame.</summary>
    public static GameObject Start(Action saved = null)
    {
        Reset();
        if (saved != null) saved();
        GameObject root = MainScene.Build();
        FrameLoop.Step();
        return root;
    }

    /// <summary>Saves the three tutorial stages as finished, as a returning player has them.</summary>
    public static void FinishTutorials()
    {
        PlayerPrefs.SetInt("Tutorial_Finished_Shed", 1);
        PlayerPrefs.SetInt("Tutorial_Finished_Garden", 1);
        PlayerPrefs.SetInt("Tutorial_Finished_Lobby", 1);
    }

    /// <summary>Clicks the button at that path under the parent, as the event system would.</summary>
    public static void Click(GameObject parent, string path)
    {
        parent.transform.Find(path).GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
    }

    /// <summary>Clicks the first button of that name under the parent (inactive ones included), as the event
    /// system would.</summary>
    public static void Press(GameObject parent, string name)
    {
        foreach (Button button in parent.GetComponentsInChildren<Button>(true))
        {
            if (button.name == name)
            {
                button.OnPointerClick(new PointerEventData(EventSystem.current));
                return;
            }
        }
        throw new ArgumentException("no button " + name);
    }

    static List<KeyValuePair<FieldInfo, object>> Snapshot()
    {
        List<KeyValuePair<FieldInfo, object>> list = new List<KeyValuePair<FieldInfo, object>>();
        foreach (Type type in typeof(GameInitializer).Assembly.GetTypes())
        {
            if (type.Namespace != null && (type.Namespace.StartsWith("UnityEngine") || type.Namespace.StartsWith("TMPro"))) continue;
            if (type.ContainsGenericParameters) continue;
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsLiteral || f.IsInitOnly) continue;
                object value = f.GetValue(null);
                IList items = value as IList;
                if (items != null && !(items is Array))
                {
                    value = new ArrayList(items);
                }
                list.Add(new KeyValuePair<FieldInfo, object>(f, value));
            }
        }
        return list;
    }
}
