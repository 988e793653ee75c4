// Stands in for the engine's animation state machine (plain stand-in, animation): keeps its bools,
// the triggers set and the state played; plays nothing. Going inactive resets it, as in the engine. A trigger
// whose clip has an animation event (the scene gives them) sends that event's method to the object's components
// when the clip ends.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();

        // stand-in only: the last trigger set since the animator last started
        public string lastTrigger { get; private set; }

        // stand-in only: the state last played by Play, null before any
        public string playedState { get; private set; }

        // stand-in only: a trigger, the length of the clip it plays and the method of the event at the clip's end
        struct ClipEvent
        {
            public string trigger;
            public float length;
            public string method;
        }

        List<ClipEvent> clipEvents = new List<ClipEvent>();
        string pendingEvent;
        float pendingEventTime;

        /// <summary>Stand-in only: the scene's part. The trigger plays a clip of that length whose end sends the
        /// method to the object's components, as the engine's animation event does.</summary>
        public void AddClipEvent(string trigger, float clipLength, string method)
        {
            clipEvents.Add(new ClipEvent { trigger = trigger, length = clipLength, method = method });
        }

        public bool GetBool(string name)
        {
            bool value;
            return bools.TryGetValue(name, out value) && value;
        }

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public void SetTrigger(string name)
        {
            lastTrigger = name;
            // The clip the trigger starts replaces the one playing.
            ClipEvent clip = clipEvents.Find(c => c.trigger == name);
            pendingEvent = clip.method;
            pendingEventTime = Time.time + clip.length;
        }

        void Update()
        {
            if (pendingEvent != null && Time.time >= pendingEventTime)
            {
                string method = pendingEvent;
                pendingEvent = null;
                FrameLoop.SendMessage(gameObject, method);
            }
        }

        public void Play(string stateName)
        {
            playedState = stateName;
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            playedState = stateName;
        }

        void OnDisable()
        {
            bools.Clear();
            lastTrigger = null;
            playedState = null;
            pendingEvent = null;
        }
    }
}
