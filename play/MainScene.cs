using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// What the engine's main scene file holds: the scene's objects with the game's components, their references to
/// each other, and the prefabs registered with Resources; the art is blank. No game logic. The scene is built
/// under an inactive root and switched on at the end, so every reference is set before the first Awake, as when
/// the engine loads a scene. The parts are in MainScene.*.cs, built in the order of Build.
/// </summary>
public static partial class MainScene
{
    /// <summary>The scene's root object.</summary>
    public static GameObject Root;
    /// <summary>The screen canvas: every window and label.</summary>
    public static GameObject UI;
    /// <summary>Where rooms are loaded.</summary>
    public static Transform RoomParent;
    public static CanvasManager Canvas;
    public static PopUpManager PopUps;

    public static GameObject Build()
    {
        Root = new GameObject("MainScene");
        Root.SetActive(false);
        UI = Obj("Canvas", Root);
        UI.AddComponent<RectTransform>();
        RoomParent = Obj("Rooms", Root).transform;
        BuildCore();
        BuildRooms();
        BuildCats();
        BuildShop();
        BuildMiniGames();
        BuildSystems();
        BuildTutorials();
        Root.SetActive(true);
        return Root;
    }

    /// <summary>A new object under the parent (or a scene root when parent is null).</summary>
    static GameObject Obj(string name, GameObject parent, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
        }
        go.SetActive(active);
        return go;
    }

    /// <summary>A new object under the parent holding one component of type T.</summary>
    static T Add<T>(string name, GameObject parent, bool active = true) where T : Component
    {
        return Obj(name, parent, active).AddComponent<T>();
    }

    static TextMeshProUGUI Label(string name, GameObject parent, string text = "")
    {
        TextMeshProUGUI label = Add<TextMeshProUGUI>(name, parent);
        label.text = text;
        return label;
    }

    static Button ButtonObj(string name, GameObject parent, Action onClick = null)
    {
        Button button = Add<Button>(name, parent);
        button.image = button.gameObject.AddComponent<Image>();
        if (onClick != null)
        {
            button.onClick.AddListener(new UnityEngine.Events.UnityAction(onClick));
        }
        return button;
    }

    /// <summary>Wires an event of the event system on the object to a call, as the scene file's event trigger does.</summary>
    static void OnEvent(GameObject go, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> call)
    {
        EventTrigger trigger = go.GetComponent<EventTrigger>();
        if (trigger == null)
        {
            trigger = go.AddComponent<EventTrigger>();
        }
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = type;
        entry.callback.AddListener(call);
        trigger.triggers.Add(entry);
    }

    /// <summary>A cat's face of three images (CatFaceUI).</summary>
    static CatFaceUI CatFace(GameObject parent, bool active = true)
    {
        CatFaceUI face = Add<CatFaceUI>("CatFace", parent, active);
        face.Face = Add<Image>("Face", face.gameObject);
        face.Eyes = Add<Image>("Eyes", face.gameObject);
        face.Mouth = Add<Image>("Mouth", face.gameObject);
        return face;
    }

    /// <summary>Sets a private serialized field, as the scene file does.</summary>
    static void SetField(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    static object GetField(object target, string field)
    {
        return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    /// <summary>Adds a window to the pop-up stack (PopUpManager.popUps), in the order the parts build them.</summary>
    static void AddPopUp(GameObject window)
    {
        GameObject[] list = PopUps.popUps;
        Array.Resize(ref list, list.Length + 1);
        list[list.Length - 1] = window;
        PopUps.popUps = list;
    }
}
