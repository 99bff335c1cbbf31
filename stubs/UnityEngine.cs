// Stand-in for the Unity engine (UnityEngine), not the engine: only the members the game's scripts
// call, plus what the host example needs to drive them. What the engine would do outside the scene
// is written to standard output as one line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

  public class Component {
    public GameObject gameObject { get; internal set; }
  }

  public class MonoBehaviour : Component {
    public AudioSource audio { get; } = new AudioSource();

    public static void print(object message) {
      Console.WriteLine(message);
    }
  }

  public class GameObject {
    public string name;
    public bool activeSelf = true;
    private readonly List<Component> components = new List<Component>();

    public GameObject(string name) {
      this.name = name;
    }

    public GameObject gameObject {
      get { return this; }
    }

    public void SetActive(bool value) {
      activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new() {
      T component = new T();
      component.gameObject = this;
      components.Add(component);
      return component;
    }

    public void SendMessage(string methodName) {
      SendMessage(methodName, null);
    }

    /// <summary>
    /// Calls the method of that name, public or not, on each component of this object.
    /// </summary>
    public void SendMessage(string methodName, object value) {
      bool received = false;
      foreach (Component component in components) {
        MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method == null) continue;
        object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
        method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
        received = true;
      }
      if (!received) Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
    }
  }

  public class Font {
  }

  public class AudioClip {
    public string name;
  }

  public class AudioSource {
    public void PlayOneShot(AudioClip clip) {
      Console.WriteLine("sound " + clip.name);
    }
  }

  public static class Time {
    public static float timeScale = 1;
  }

  public enum SystemLanguage { English, Japanese }

  public static class Application {
    public static string loadedLevelName;
    /// <summary>The scene LoadLevel asked for; the host loads it after the frame.</summary>
    public static string levelToLoad;

    public static SystemLanguage systemLanguage {
      get {
        string lang = Environment.GetEnvironmentVariable("LANG");
        return lang != null && lang.StartsWith("ja") ? SystemLanguage.Japanese : SystemLanguage.English;
      }
    }

    public static void LoadLevel(string name) {
      levelToLoad = name;
    }

    public static void OpenURL(string url) {
      Console.WriteLine("OpenURL " + url);
    }
  }

  public static class PlayerPrefs {
    private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

    public static int GetInt(string key) {
      int value;
      return ints.TryGetValue(key, out value) ? value : 0;
    }

    public static void SetInt(string key, int value) {
      ints[key] = value;
      Console.WriteLine("PlayerPrefs " + key + " = " + value);
    }

    public static void DeleteAll() {
      ints.Clear();
    }
  }

  public enum KeyCode { None, Escape }

  public static class Input {
    /// <summary>The key the host released in this frame.</summary>
    public static KeyCode releasedKey;

    public static bool GetKeyUp(KeyCode key) {
      return key == releasedKey;
    }
  }

  public enum AndroidActivityIndicatorStyle { Large, Small }

  public static class Handheld {
    public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) {
      Console.WriteLine("activity indicator style " + style);
    }

    public static void StartActivityIndicator() {
      Console.WriteLine("activity indicator started");
    }
  }

  public static class QualitySettings {
    public static void SetQualityLevel(int index) {
      Console.WriteLine("quality level " + index);
    }
  }
}
