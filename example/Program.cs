// Starts the room scene and plays it by typed taps, printing what a player would see change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The latest snapshot. Record swaps in a new list after each frame instead of editing this
    /// one, so a reference taken before a tap keeps the old values. Indices match from one snapshot
    /// to the next because Shown walks the same placeholders and fields in the same order each
    /// time.
    /// </summary>
    static List<KeyValuePair<string, string>> shown;
    /// <summary>
    /// Indices of the entries that changed during the current typed line, each listed once, in the
    /// order they first changed.
    /// </summary>
    static List<int> changed = new List<int>();

    public static void Main()
    {
        string prefsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Tanabata", "PlayerPrefs.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(prefsPath));
        Scene.Load(prefsPath);
        shown = Shown();
        // Hooked only after Load, so the frame that Load runs is not reported, but every frame run
        // by Play from here on is.
        Scene.afterFrame = Record;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            List<KeyValuePair<string, string>> before = shown;
            changed.Clear();
            Scene.Play(line.Trim());
            foreach (int i in changed)
            {
                // An entry that changed and then changed back within one line is in changed, but
                // it equals its value in before, so nothing is printed for it.
                if (shown[i].Value != before[i].Value)
                {
                    Console.WriteLine(shown[i].Key + ": " + before[i].Value + " -> " + shown[i].Value);
                }
            }
        }
    }

    // After each frame: notes what has changed, in the order that it changed.
    static void Record()
    {
        List<KeyValuePair<string, string>> now = Shown();
        for (int i = 0; i < now.Count; i++)
        {
            if (now[i].Value != shown[i].Value && !changed.Contains(i))
            {
                changed.Add(i);
            }
        }
        shown = now;
    }

    /// <summary>
    /// Three entries for each placeholder, then one for each public int field that a script type
    /// declares itself.
    /// </summary>
    static List<KeyValuePair<string, string>> Shown()
    {
        List<KeyValuePair<string, string>> shown = new List<KeyValuePair<string, string>>();
        foreach (GameObject placeholder in Scene.placeholders)
        {
            Sprite sprite = placeholder.GetComponent<Image>().sprite;
            shown.Add(new KeyValuePair<string, string>(placeholder.name + ".active", placeholder.activeSelf.ToString()));
            shown.Add(new KeyValuePair<string, string>(placeholder.name + ".localPosition", placeholder.transform.localPosition.ToString()));
            shown.Add(new KeyValuePair<string, string>(placeholder.name + ".sprite", sprite == null ? "none" : sprite.name));
        }
        foreach (MonoBehaviour script in Scene.scripts)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType == typeof(int))
                {
                    shown.Add(new KeyValuePair<string, string>(script.GetType().Name + "." + field.Name, field.GetValue(script).ToString()));
                }
            }
        }
        return shown;
    }
}
