// Stand-in for the Unity engine, which is not on these machines: only the members that
// src/CrossAdsButton.cs and the example call. WWW really loads its URL, at once, over HTTP.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public class Object
    {
        public static implicit operator bool(Object o) { return o != null; }
    }

    public class Texture : Object { }

    public class GameObject : Object
    {
        private List<MonoBehaviour> components = new List<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
        public bool enabled = true;

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class WWW
    {
        public string error, text;
        public Texture texture;
        public bool isDone = true;

        public WWW(string url)
        {
            try
            {
                text = new HttpClient().GetStringAsync(url).GetAwaiter().GetResult();
                texture = new Texture();
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        // No store app here: the URL is written to the console.
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
    }
}

namespace UnityEngine.UI
{
    public class RawImage : MonoBehaviour
    {
        public Texture texture;
    }
}
