// Stands in for the engine's animation state machine (plain stand-in, animation): keeps its bools,
// the triggers set and the state played; plays nothing. Going inactive resets it, as in the engine.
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
        }
    }
}
