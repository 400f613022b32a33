// Unity engine stand-in: what the scripts call; the console is the screen.
using System.Reflection;

namespace UnityEngine;

public enum LogType { Log }
public enum Color { black, white, yellow, red, blue }
public record struct Rect(float x, float y, float width, float height);

public class GameObject { public bool activeSelf; public void SetActive(bool value) => activeSelf = value; }

public class MonoBehaviour
{
    public GameObject gameObject = new();
    public static void DontDestroyOnLoad(GameObject target) { }
    /// <summary>
    /// This stub finds only non-public methods of this object and throws if none matches; Unity
    /// also calls public ones, on every script of the game object.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public static class PlayerPrefs
{
    public static int GetInt(string key, int defaultValue) => File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : defaultValue;
    public static void SetInt(string key, int value) => File.WriteAllText(key + ".pref", value + "");
}

public static class Debug
{
    public static void Log(object message)
    {
        var caller = new System.Diagnostics.StackFrame(1).GetMethod();
        Application.logMessageReceived?.Invoke(message + "", $"{caller.DeclaringType.Name}:{caller.Name}", LogType.Log);
    }
}

public static class Application
{
    public static Action<string, string, LogType> logMessageReceived;
    public static void OpenURL(string url) => Debug.Log(url);
}

public static class GUI
{
    public static Color color;
    public static string pressed;
    public static bool Button(Rect position, string text) => text == pressed;
}

public static class GUILayout { public static void Label(string text) => Console.WriteLine($"<{GUI.color}>{text}"); }
