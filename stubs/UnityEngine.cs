// Stand-in for the few UnityEngine members these scripts call: it keeps what they ask for and
// plays, renders and loads nothing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Unlike Unity, which calls Awake and OnEnable on an added script right away, this stub
        /// only constructs and records the component.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        internal GameObject gameObject;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }

    public class AudioClip { }

    public class AudioSource : Component
    {
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }

    public class Animation : Component
    {
        public int plays;

        public void Play() => plays++;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name) => loadedLevelName = name;
    }
}
