// Stand-in for the Unity engine, which is not rebuilt here: only the members the scripts use.
// The host (Program.cs or a test) sets the platform and this frame's input.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Calls a script's message by name, private ones too, as the engine does.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Application
    {
        public static bool isMobilePlatform;
        public static bool isEditor;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public static class Input
    {
        // This frame's left mouse button and touches.
        public static bool mouseDown, mouseUp;
        public static Touch[] touches = new Touch[0];

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.EventSystems { }

namespace UnityEngine.SceneManagement { }
