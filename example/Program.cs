// The start: plays the engine's part for the game's scripts. It builds each scene's objects as the
// scene would hold them, adds the scripts, wires their fields, runs the frames on the stand-in
// engine, follows Application.LoadLevel into "playarea" and prints what each scene shows.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using admob;
using HWRWeaponSystem;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Objects Add makes for these field names start inactive: L3, cL5, LFreeOffroad and terrain
    /// match, while ref3 and player do not.
    /// </summary>
    static readonly Regex hidden = new Regex("^(c?L[0-9]+|LFree.*|terrain|city|tree|levelcomplete|mainmenu|sound|complete_panel)$");
    /// <summary>
    /// The objects Add switched off, in creation order; the playarea report lists which ones a
    /// script turned back on.
    /// </summary>
    static List<GameObject> hiddenAtFirst = new List<GameObject>();

    public static int Main(string[] args)
    {
        int n = 0;
        // True only with exactly two arguments whose second parses as an int: "level 3" gives n =
        // 3, while "level x" ends in the usage text.
        bool number = args.Length == 2 && int.TryParse(args[1], out n);
        if (args.Length == 0 || (args.Length == 1 && args[0] == "menu"))
        {
            // Only the explicit menu argument sets loadcall; with no arguments it stays false.
            main_loading_ads.loadcall = args.Length == 1;
            Add<main_loading_ads>("loader");
        }
        else if (number && args[0] == "level")
        {
            sceneManager.level = n;
            Add<loadscreeen>("loadscreen");
        }
        else if (number && args[0] == "city")
        {
            sceneManager.clevel = n;
            Add<loadscreeen>("loadscreen");
        }
        else if (args.Length == 1 && (args[0] == "freeoffroad" || args[0] == "freecity"))
        {
            sceneManager.freeoffroad = args[0] == "freeoffroad";
            sceneManager.freecity = args[0] == "freecity";
            Add<loadscreeen>("loadscreen");
        }
        else
        {
            Console.WriteLine("usage: dotnet run --project example -- [menu | level N | city N | freeoffroad | freecity]");
            return 1;
        }

        // LoadLevel only records the name, so frames run until it is set or until 50 frames, 1 s
        // at the fixed 0.02 s step, have passed.
        for (int i = 0; i < 50 && Application.loadedLevelName == null; i++)
        {
            Engine.Frame();
        }
        Console.WriteLine("-- loading scene shows");
        Console.WriteLine("banners: " + string.Join(", ", Admob.Instance().nativeBanners));
        Console.WriteLine("interstitial shown: " + Admob.Instance().interstitialShown);
        foreach (GameObject o in Engine.objects)
        {
            Console.WriteLine(o.name + ": " + Shown(o));
        }
        Console.WriteLine("scene loaded: " + (Application.loadedLevelName ?? "none"));
        if (Application.loadedLevelName != "playarea")
        {
            return 0;
        }

        // Emptying the object list plays the part of the scene change, so Find, Place and the tag
        // lookups see only the playarea objects made below.
        Engine.objects.Clear();
        hiddenAtFirst.Clear();
        Add<managelevel>("managelevel");
        levelndscript end = Add<levelndscript>("levelnd");
        Add<playarealockmanager>("lockmanager");
        Add<rotategunsNewBehaviourScript>("gun");
        // 16 s is 800 frames; MissionTests expect the end point at 10 s and the level-complete
        // panel 5 s after it, so both fall inside.
        Run(16);

        Console.WriteLine("-- playarea shows, " + Time.time.ToString("0.0") + " s in");
        List<string> on = new List<string>();
        foreach (GameObject o in hiddenAtFirst)
        {
            if (o.activeSelf)
            {
                on.Add(o.name);
            }
        }
        Console.WriteLine("level objects on: " + string.Join(", ", on));
        Console.WriteLine("player at " + Place(GameObject.FindGameObjectWithTag("Player")));
        Console.WriteLine("camera at " + Place(Find("rcccam")));
        Console.WriteLine("timer: " + Shown(Find("timer")));
        Console.WriteLine("chuchu: " + (Find("chuchu").GetComponent<AudioSource>().isPlaying ? "playing" : "stopped"));
        Console.WriteLine("enemies left: " + end.enemyleft.text);
        foreach (string name in new string[] { "endpoint", "ROOTUI", "MINIMAP", "audiosrc", "levelcomplete" })
        {
            Console.WriteLine(name + ": " + Shown(Find(name)));
        }
        Quaternion turn = Find("gun").transform.rotation;
        // A turn of θ about one axis has w = cos(θ/2), so θ = 2·acos(w): w = cos 7.5° reads as
        // 15°.
        Console.WriteLine("gun turned " + (2 * Math.Acos(turn.w) * 180 / Math.PI).ToString("0") + " degrees about its up axis");
        Console.WriteLine("unlock: " + PlayerPrefs.GetInt("unlock"));
        return 0;
    }

    // Adds a script on a new object and, as the scene would, gives each object, sound and text
    // field left unset an object named after the field, at a place and turn of its own.
    public static T Add<T>(string name) where T : MonoBehaviour, new()
    {
        T script = new GameObject(name).AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Only GameObject, AudioSource and Text fields are filled, and a field that already
            // holds a value is kept.
            bool wired = field.FieldType == typeof(GameObject) || field.FieldType == typeof(AudioSource) || field.FieldType == typeof(Text);
            if (!wired || field.GetValue(script) != null)
            {
                continue;
            }
            GameObject o = new GameObject(field.Name);
            // Count already includes o, so each object gets its own place: at count 2 it stands at
            // (20, 0, 2), turned 2° about y. This lets AssertAt and Place tell a moved object from
            // one left where it was made.
            int place = Engine.objects.Count;
            o.transform.position = new Vector3(place * 10, 0, place);
            o.transform.Rotate(new Vector3(0, place, 0));
            // Only the player and endpoint fields get tags, for the tag lookups in Main and the
            // tests.
            o.tag = field.Name == "player" ? "Player" : field.Name == "endpoint" ? "end" : null;
            if (hidden.IsMatch(field.Name))
            {
                o.SetActive(false);
                hiddenAtFirst.Add(o);
            }
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(script, o);
            }
            else if (field.FieldType == typeof(AudioSource))
            {
                // The stub's AudioSource starts out playing, so chuchu shows as stopped only if a
                // script calls Stop.
                field.SetValue(script, o.AddComponent<AudioSource>());
            }
            else
            {
                field.SetValue(script, o.AddComponent<Text>());
            }
        }
        return script;
    }

    public static void Run(float seconds)
    {
        // The frame count is seconds / 0.02, rounded: Run(1.1f) makes 55 frames and Run(16) makes
        // 800. The clock moves by deltaTime × timeScale, so frames still run while timeScale is 0.
        for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++)
        {
            Engine.Frame();
        }
    }

    /// <summary>
    /// The first object of that name in creation order, or null if there is none.
    /// </summary>
    public static GameObject Find(string name)
    {
        foreach (GameObject o in Engine.objects)
        {
            if (o.name == name)
            {
                return o;
            }
        }
        return null;
    }

    static string Shown(GameObject o)
    {
        return o.activeSelf ? "shown" : "hidden";
    }

    // The spawn marker standing where the object stands, turned as it is, else its position.
    static string Place(GameObject o)
    {
        foreach (GameObject marker in Engine.objects)
        {
            // Both position and turn must equal the marker's exactly; with Add's distinct places,
            // a match means a script copied the marker's transform onto o.
            if (marker.name.Contains("ref") && marker.transform.position.Equals(o.transform.position) && marker.transform.rotation.Equals(o.transform.rotation))
            {
                return marker.name + " " + o.transform.position;
            }
        }
        return o.transform.position.ToString();
    }
}
