// Host for the game's scripts: does Unity's part here and no more. It builds the scene, runs Start,
// hands each line of standard input to the scripts as a click ("Escape" is the back key), runs one
// frame after it, loads the scene a frame asked for, and prints what each line changed.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Scene {
  public readonly ButtonListener listener;
  public readonly ButtonPause buttonPause;
  private readonly List<GameObject> objects = new List<GameObject>();
  private readonly Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
  private float shownTimeScale = Time.timeScale;

  public static Scene Load(string name) {
    return new Scene(name).Start();
  }

  /// <summary>
  /// Builds the scene as Unity would load it: an object for each GameObject and UILabel field of
  /// ButtonListener, named after the field, all active at first, and ButtonPause on buttonPause.
  /// </summary>
  public Scene(string name) {
    Application.loadedLevelName = name;
    listener = Add("ButtonListener").AddComponent<ButtonListener>();
    foreach (var field in typeof(ButtonListener).GetFields()) {
      if (field.FieldType == typeof(GameObject)) field.SetValue(listener, Add(field.Name));
      if (field.FieldType == typeof(UILabel)) field.SetValue(listener, Add(field.Name).AddComponent<UILabel>());
      if (field.FieldType == typeof(AudioClip)) field.SetValue(listener, new AudioClip { name = field.Name });
    }
    buttonPause = listener.buttonPause.AddComponent<ButtonPause>();
    buttonPause.buttonListener = listener;
  }

  public Scene Start() {
    Console.WriteLine("scene " + Application.loadedLevelName + " started");
    listener.gameObject.SendMessage("Start");
    listener.buttonPause.SendMessage("Start");
    Report();
    return this;
  }

  private GameObject Add(string name) {
    GameObject obj = new GameObject(name);
    objects.Add(obj);
    shown[obj] = true;
    return obj;
  }

  /// <summary>
  /// Hands one line to the scripts and runs one frame; returns the scene that runs after it.
  /// </summary>
  public Scene Frame(string line) {
    if (line == "Escape") Input.releasedKey = KeyCode.Escape;
    else listener.BtListener(new GameObject(line));
    listener.gameObject.SendMessage("Update");
    Input.releasedKey = KeyCode.None;
    Report();
    string level = Application.levelToLoad;
    Application.levelToLoad = null;
    return level == null ? this : Load(level);
  }

  private void Report() {
    List<string> nowShown = new List<string>(), nowHidden = new List<string>();
    foreach (GameObject obj in objects) {
      if (obj.activeSelf == shown[obj]) continue;
      (obj.activeSelf ? nowShown : nowHidden).Add(obj.name);
      shown[obj] = obj.activeSelf;
    }
    if (nowShown.Count > 0) Console.WriteLine("shown: " + string.Join(", ", nowShown));
    if (nowHidden.Count > 0) Console.WriteLine("hidden: " + string.Join(", ", nowHidden));
    if (Time.timeScale != shownTimeScale) Console.WriteLine("Time.timeScale " + Time.timeScale);
    shownTimeScale = Time.timeScale;
  }

  public static void Main(string[] args) {
    Scene scene = Load(args.Length > 0 ? args[0] : "Game");
    string line;
    while ((line = Console.ReadLine()) != null) scene = scene.Frame(line);
  }
}
