// Does what the Unity engine does with the button: creates it, calls Awake, runs the Start
// coroutine to its end and, where the button is shown, clicks it. The argument is the baseUrl.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using ZENVOVIK;

class Example
{
    static void Main(string[] args)
    {
        GameObject gameObject = new GameObject();
        RawImage image = gameObject.AddComponent<RawImage>();
        CrossAdsButton button = gameObject.AddComponent<CrossAdsButton>();
        button.baseUrl = args[0];

        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(CrossAdsButton).GetMethod("Awake", flags).Invoke(button, null);
        IEnumerator start = (IEnumerator)typeof(CrossAdsButton).GetMethod("Start", flags).Invoke(button, null);
        while (start.MoveNext()) { }

        Console.WriteLine("Button shown: " + gameObject.activeSelf + ", image shown: " + (image.enabled && image.texture != null));
        if (gameObject.activeSelf)
        {
            button.OnClick();
        }
    }
}
