// Stand-in for the NGUI user-interface plug-in: only the label and localization members the game's
// scripts use.
using UnityEngine;

public class UILabel : MonoBehaviour {
  public string text;
}

public static class Localization {
  public static string language;
}
