// The host: plays Unity's part for the room scene, with blank placeholders for its objects, pictures and sounds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scene
{
    public static MoveManager moveManager;
    public static ItemManager itemManager;
    public static ButtonPassManager buttonPassManager;
    public static MonoBehaviour[] scripts;
    /// <summary>
    /// Every placeholder that Fill makes, in the order it made them. Program reads them in this
    /// order, so its snapshots line up. Load empties the list before filling it again.
    /// </summary>
    public static List<GameObject> placeholders = new List<GameObject>();
    public static Action afterFrame;

    const BindingFlags OwnMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;

    /// <summary>
    /// The order of steps matters. NewScene clears the objects and the clock. The prefs path is set
    /// so that saved values are there before any Start runs. Every script is filled before any
    /// Start, so Start finds its objects. One frame runs last.
    /// </summary>
    public static void Load(string prefsPath)
    {
        SceneManager.NewScene();
        PlayerPrefs.path = prefsPath;
        placeholders.Clear();
        moveManager = Create<MoveManager>("MoveManager");
        itemManager = Create<ItemManager>("ItemManager");
        buttonPassManager = Create<ButtonPassManager>("ButtonPassManager");
        scripts = new MonoBehaviour[] { moveManager, itemManager, buttonPassManager };
        foreach (MonoBehaviour script in scripts)
        {
            Fill(script);
        }
        foreach (MonoBehaviour script in scripts)
        {
            Call(script, "Start");
        }
        Frame();
    }

    static T Create<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject manager = new GameObject(name);
        manager.AddComponent<AudioSource>();
        return manager.AddComponent<T>();
    }

    /// <summary>
    /// Works in two passes. The first gives each empty GameObject field, and each element of a
    /// GameObject or Sprite array, a named blank, and names each AudioClip after its field. Arrays
    /// must already exist, and their length decides how many blanks are made. The second pass shows
    /// sprites, so a _Sp field declared after its _Go field is already filled.
    /// </summary>
    static void Fill(MonoBehaviour script)
    {
        FieldInfo[] fields = script.GetType().GetFields(OwnMembers);
        foreach (FieldInfo field in fields)
        {
            object value = field.GetValue(script);
            if (field.FieldType == typeof(GameObject) && value == null)
            {
                field.SetValue(script, Placeholder(field.Name));
            }
            else if (field.FieldType == typeof(GameObject[]))
            {
                GameObject[] array = (GameObject[])value;
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = Placeholder(field.Name + "[" + i + "]");
                }
            }
            else if (field.FieldType == typeof(Sprite[]))
            {
                Sprite[] array = (Sprite[])value;
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = new Sprite { name = field.Name + "[" + i + "]" };
                }
            }
            else if (field.FieldType == typeof(AudioClip))
            {
                field.SetValue(script, new AudioClip { name = field.Name });
            }
        }
        foreach (FieldInfo field in fields)
        {
            if (!field.Name.EndsWith("_Go"))
            {
                continue;
            }
            // Pairs fields by name: the field Button1_Go gives the picture name Button1, so
            // Button1_Sp is looked up and its first sprite is shown.
            string picture = field.Name.Substring(0, field.Name.Length - 3);
            if (field.FieldType == typeof(GameObject))
            {
                Show((GameObject)field.GetValue(script), Sprites(script, picture + "_Sp"));
            }
            else if (field.FieldType == typeof(GameObject[]))
            {
                GameObject[] array = (GameObject[])field.GetValue(script);
                for (int i = 0; i < array.Length; i++)
                {
                    // An array uses one shared sprite array if there is one, and otherwise one per
                    // element, numbered from 1, so Iroiro1_Go[0] takes Iroiro1_1_Sp.
                    Show(array[i], Sprites(script, picture + "_Sp") ?? Sprites(script, picture + "_" + (i + 1) + "_Sp"));
                }
            }
        }
    }

    static GameObject Placeholder(string name)
    {
        GameObject placeholder = new GameObject(name);
        placeholder.AddComponent<Image>();
        // Blanks start hidden and with no sprite until Show or a script sets one.
        placeholder.SetActive(false);
        placeholders.Add(placeholder);
        return placeholder;
    }

    static Sprite[] Sprites(MonoBehaviour script, string name)
    {
        FieldInfo field = script.GetType().GetField(name, OwnMembers);
        // Null when the script has no such field, and Show then leaves the picture empty.
        return field == null ? null : (Sprite[])field.GetValue(script);
    }

    static void Show(GameObject placeholder, Sprite[] sprites)
    {
        if (sprites != null)
        {
            placeholder.GetComponent<Image>().sprite = sprites[0];
        }
    }

    static void Call(MonoBehaviour script, string methodName)
    {
        // Takes NonPublic methods too, so Start and Update are found whether or not they are
        // public. A script without the method is skipped.
        MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method != null)
        {
            method.Invoke(script, null);
        }
    }

    /// <summary>
    /// One frame runs Update on each script in script order, then lets 1/60 s of game time pass so
    /// that due Invokes run, then calls the afterFrame hook.
    /// </summary>
    static void Frame()
    {
        foreach (MonoBehaviour script in scripts)
        {
            Call(script, "Update");
        }
        MonoBehaviour.PassTime(1.0 / 60);
        if (afterFrame != null)
        {
            afterFrame();
        }
    }

    public static void Wait(float seconds)
    {
        // Seconds become whole frames at 60 per second, rounded: 0.25 s is 15 frames, 0.1 s is 6
        // and 4.5 s is 270. Zero or less runs no frames.
        for (int frame = 0; frame < Math.Round(seconds * 60); frame++)
        {
            Frame();
        }
    }

    // A tap on a button: calls that public method of each script that has it.
    public static bool Tap(string methodName)
    {
        bool found = false;
        foreach (MonoBehaviour script in scripts)
        {
            // Finds only parameterless public methods that the script type declares itself, so
            // inherited ones such as Invoke cannot be tapped. A name found on several scripts runs
            // on each of them, in script order.
            MethodInfo method = script.GetType().GetMethod(methodName, OwnMembers, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(script, null);
                found = true;
            }
        }
        return found;
    }

    // A typed line: "wait N" lets N seconds pass; a method's name taps it, and a second passes.
    public static void Play(string line)
    {
        float seconds;
        // InvariantCulture makes "wait 0.5" parse the same way in every locale. A wait whose
        // number does not parse, such as "wait x", falls through to Tap and is reported as
        // unknown.
        if (line.StartsWith("wait ") && float.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            Wait(seconds);
        }
        else if (Tap(line))
        {
            // The second that passes after a tap lets any Invokes due within it run before the
            // next line is read.
            Wait(1);
        }
        else
        {
            Console.WriteLine("unknown tap: " + line);
        }
    }
}
