// Stand-in for Unity's animation modules (UnityEngine.AnimationModule): the legacy Animation
// component with its clip states, and the Animator. Bones are not moved; what plays, its time and
// weight are kept and advance each frame. Clips are art that is not here: a clip asked for by
// name and not added is a blank placeholder one second long.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public class AnimationClip : Object
    {
        public float length = 1f;
        public WrapMode wrapMode;
    }

    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public bool enabled;
        public float time;
        public float speed = 1f;
        public float weight;
        public WrapMode wrapMode;
        public float length { get { return clip.length; } }
        public float normalizedTime { get { return length > 0f ? time / length : 1f; } set { time = value * length; } }
    }

    public class Animation : Behaviour, IEnumerable
    {
        public AnimationClip clip;
        public WrapMode wrapMode;
        readonly List<AnimationState> states = new List<AnimationState>();

        public IEnumerator GetEnumerator() { return states.ToList().GetEnumerator(); }
        public int GetClipCount() { return states.Count; }
        public AnimationState this[string name] { get { return states.FirstOrDefault(s => s.name == name); } }
        public void AddClip(AnimationClip clip, string newName)
        {
            states.RemoveAll(s => s.name == newName);
            states.Add(new AnimationState { name = newName, clip = clip, wrapMode = clip.wrapMode });
        }
        AnimationState State(string name)
        {
            if (this[name] == null) AddClip(new AnimationClip { name = name }, name);
            return this[name];
        }

        public bool isPlaying { get { return states.Any(s => s.enabled); } }
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.enabled; }
        public bool Play() { return clip != null && Play(clip.name); }
        /// <summary>Plays the clip from its start at full weight and stops the others.</summary>
        public bool Play(string animation)
        {
            foreach (var s in states) s.enabled = false;
            var st = State(animation);
            st.enabled = true; st.time = 0f; st.weight = 1f;
            return true;
        }
        public void CrossFade(string animation, float fadeLength = 0.3f) { Play(animation); }
        /// <summary>Adds the clip at full weight on top of what plays, from where it stands.</summary>
        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
        {
            var st = State(animation);
            st.enabled = true; st.weight = targetWeight;
        }
        public void Stop() { foreach (var s in states) { s.enabled = false; s.time = 0f; } }

        void Update()
        {
            foreach (var s in states.Where(s => s.enabled).ToArray())
            {
                s.time += Time.deltaTime * s.speed;
                if (s.time < s.length) continue;
                var mode = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
                if (mode == WrapMode.Loop || mode == WrapMode.PingPong) s.time %= s.length;
                else if (mode != WrapMode.ClampForever) { s.enabled = false; s.time = 0f; }
            }
        }
    }

    /// <summary>Plays one state at a time; its name and normalized time are kept.</summary>
    public class Animator : Behaviour
    {
        public float speed = 1f;
        public string currentState { get; private set; }
        public float normalizedTime { get; private set; }
        public void Play(string stateName, int layer = -1, float normalizedTime = 0f)
        {
            currentState = stateName;
            this.normalizedTime = normalizedTime;
        }
        void Update() { if (currentState != null) normalizedTime += Time.deltaTime * speed; }
    }
}
