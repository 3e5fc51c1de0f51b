// Stand-in for the Unity engine: objects, their components and scripts.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class Camera : Object { }

    /// <summary>
    /// Unlike Unity, where Transform is a component with a parent, rotation and scale, this one
    /// holds only localPosition, so no parent ever offsets an object.
    /// </summary>
    public class Transform
    {
        public Vector3 localPosition { get; set; }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public Transform transform { get; } = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unlike Unity, which runs Awake on a new script at once, this only links the
            // component to its object; its first call is Start, in a later Engine.Frame.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>The active object of that name, or null.</summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Calls the named method of this script, private ones too, after that many seconds of game time.</summary>
        public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time);

        /// <summary>Drops every Invoke of this script that has not run yet.</summary>
        public void CancelInvoke() => Engine.Cancel(this);
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => System.Console.WriteLine("sound " + clip.name);
    }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public struct Vector2 { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Button : MonoBehaviour { }
}

// Stand-in for the ad service: the plugin types that src/GoogleMobileAds names and nothing calls.
namespace GoogleMobileAds.Api
{
    public class AdRequest { }
    public class AdSize { }
    public class AdFailedToLoadEventArgs : System.EventArgs { }
    public class CustomNativeEventArgs : System.EventArgs { }
}
