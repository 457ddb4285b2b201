// Stand-in for Unity's modules (UnityEngine.UI, SceneManagement, Analytics, SocialPlatforms), not
// Unity itself: the members that the game's scripts call, as ../shared/ENGINE.md sets them out.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Slider : Behaviour
    {
        float current;

        public float minValue = 0;
        public float maxValue = 1;

        public float value
        {
            get { return current; }
            set { current = Math.Clamp(value, minValue, maxValue); }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene loads at the start of the next frame.
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        // There is no analytics service: events are kept here and written as a line.
        public static readonly List<(string name, IDictionary<string, object> data)> Events = new List<(string name, IDictionary<string, object> data)>();

        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            Events.Add((customEventName, eventData));
            Console.WriteLine("Analytics " + customEventName + " {" + string.Join(", ", eventData) + "}");
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    // The scripts import this namespace; nothing in it is called.
    public interface ISocialPlatform
    {
    }
}
