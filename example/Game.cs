/*
 * Turns text commands into actions on the loaded scene and prints what the scene shows or does.
 * The constructor hooks LoadScene into Engine.LevelLoader, so a scene that a script asks for goes
 * through the same Scenes table as the "scene" command. Execute splits a line, Run dispatches on
 * its first word, and ShowWhatHappened then loads any requested scene and prints the addresses,
 * notifications and ads that are new since the last command. Click, Set, Add and Show reach a
 * script by reflection through Script and Target, which print a message and return null when the
 * name does not resolve.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The engine's part: loads the scenes the scripts ask for by name, runs frames, presses buttons and shows
/// the screen, one command a line.
/// </summary>
public class Game
{
    /// <summary>
    /// Each scene's controller and that screen's inspection timer.
    /// </summary>
    public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        { "Home", new[] { typeof(ContadorBug), typeof(PulisiaGB) } },
        { "Casino", new[] { typeof(CasinoController), typeof(PulisiaCC) } },
        { "Partners", new[] { typeof(PartnerController), typeof(PulisiaPC) } },
        { "PraInvertir", new[] { typeof(InvertirController), typeof(PulisiaIC) } },
        { "Logros", new[] { typeof(LogrosController), typeof(PulisiaLC) } }
    };

    /// <summary>
    /// Every message, report and screen dump from this class goes here; Program passes standard
    /// output.
    /// </summary>
    readonly TextWriter output;
    /// <summary>
    /// How many entries of Application.OpenedUrls, AndroidNativePlugin.Sent and Chartboost.Shown
    /// have already been printed; ShowWhatHappened prints from these indexes on and advances them
    /// to each list's count.
    /// </summary>
    int urlsShown;
    int notificationsShown;
    int adsShown;

    public Game(TextWriter output)
    {
        this.output = output;
        // Scene requests made through Application.LoadLevel reach this method at the end of a
        // frame; a second Game would replace this hook.
        Engine.LevelLoader = LoadScene;
    }

    public void LoadScene(string name)
    {
        // An unknown name returns before SceneManager.Load, so the current scene's objects are not
        // destroyed and it keeps running.
        if (!Scenes.TryGetValue(name, out Type[] scripts))
        {
            output.WriteLine("scene " + name + " is not in this build; staying in " + SceneManager.sceneName);
            return;
        }
        // Destroys all existing objects, then creates one GameObject per type in the table's
        // order, e.g. "Casino" gives CasinoController and then PulisiaCC, fills null public fields
        // with placeholders and switches each object on.
        SceneManager.Load(name, scripts);
        output.WriteLine("scene " + name);
        // The first frame runs the scripts' Start before a player can press anything.
        Engine.Frame();
    }

    /// <summary>
    /// Runs one command; false once it is quit.
    /// </summary>
    public bool Execute(string line)
    {
        // A count of 3 keeps the rest of the line, spaces included, in the third word: "add
        // PulisiaIC Subs=100 Dinero=50" gives "add", "PulisiaIC" and "Subs=100 Dinero=50".
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        // A blank line runs nothing and skips ShowWhatHappened.
        if (words.Length == 0) return true;
        string argument = words.Length > 1 ? words[1] : null;
        try
        {
            // Quit returns here, before ShowWhatHappened, so nothing still pending is printed.
            if (!Run(words, argument)) return false;
        }
        catch (Exception e) when (e is FormatException || e is ArgumentNullException || e is InvalidCastException || e is OverflowException)
        {
            // Only parse failures are caught, e.g. "wait x", or "pointer" with no number, where
            // float.Parse gets null; the line is reported and ShowWhatHappened still runs. Any
            // other exception leaves Execute.
            output.WriteLine("can't read: " + line);
        }
        ShowWhatHappened();
        return true;
    }

    bool Run(string[] words, string argument)
    {
        switch (words[0])
        {
            case "wait":
                // The default is one second: at the 0.02 second FrameStep, "wait" runs 50 frames
                // and "wait 0.5" runs 25.
                Engine.Run(float.Parse(argument ?? "1", CultureInfo.InvariantCulture));
                break;
            case "click":
                Click(argument);
                break;
            case "key":
                // The key is down for exactly one frame: HoldForOneFrame adds it and that frame's
                // Input.EndFrame clears it, so a GetKey check in Update sees it once.
                if (Enum.TryParse(argument, out KeyCode key))
                {
                    Input.HoldForOneFrame(key);
                    Engine.Frame();
                }
                else output.WriteLine("no key " + argument);
                break;
            case "pointer":
                // The y value defaults to 0 and z is always 0; no frame runs, so scripts see the
                // new position on the next frame.
                Input.mousePosition = new Vector3(float.Parse(argument, CultureInfo.InvariantCulture), words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : 0, 0);
                break;
            case "set":
                // The value is the rest of the line, or empty when it is missing.
                Set(argument, words.Length > 2 ? words[2] : "");
                break;
            case "add":
                Add(argument, words.Length > 2 ? words[2] : "");
                break;
            case "show":
                Show(argument);
                break;
            case "prefs":
                // Keys come sorted ordinally from PlayerPrefs.All; the printed text is element 1,
                // and the type name in element 0 is left out.
                foreach (KeyValuePair<string, string[]> pref in PlayerPrefs.All()) output.WriteLine(pref.Key + " = " + pref.Value[1]);
                break;
            case "scene":
                // "scene" with no name passes an empty name, which is not in Scenes, so the
                // current scene stays.
                LoadScene(argument ?? "");
                break;
            case "quit":
                // Saves here because Program's Main returns as soon as Execute gives false,
                // without reaching its own Save.
                PlayerPrefs.Save();
                return false;
            default:
                output.WriteLine("unknown command " + words[0] + " (wait, click, key, pointer, set, add, show, prefs, scene, quit)");
                break;
        }
        return true;
    }

    void ShowWhatHappened()
    {
        // A click runs outside a frame, so a LoadLevel requested by a button is only handed over
        // here; a frame hands over its own requests at its end.
        Engine.LoadRequestedLevel();
        for (; urlsShown < Application.OpenedUrls.Count; urlsShown++) output.WriteLine("opened " + Application.OpenedUrls[urlsShown]);
        for (; notificationsShown < com.garlefen.androidnativeplugin.AndroidNativePlugin.Sent.Count; notificationsShown++)
        {
            string[] sent = com.garlefen.androidnativeplugin.AndroidNativePlugin.Sent[notificationsShown];
            output.WriteLine("notification: " + sent[0] + " - " + sent[1]);
        }
        for (; adsShown < ChartboostSDK.Chartboost.Shown.Count; adsShown++) output.WriteLine("ad: " + ChartboostSDK.Chartboost.Shown[adsShown]);
    }

    /// <summary>
    /// The scene's script of that name, or null with a message.
    /// </summary>
    MonoBehaviour Script(string name)
    {
        // The first live script whose class name matches, in the order the scripts were created;
        // when "add" has put in a second script of the same type, the first is found.
        MonoBehaviour script = SceneManager.Scripts.FirstOrDefault(s => s.GetType().Name == name);
        if (script == null) output.WriteLine("no script " + name + " in scene " + SceneManager.sceneName);
        return script;
    }

    /// <summary>
    /// The script named by "Script.member", or null with a message.
    /// </summary>
    MonoBehaviour Target(string target, string usage, out string member)
    {
        // Exactly two parts are required: "A", "A.b.c" and a null target (turned into "" here) all
        // print the usage line.
        string[] parts = (target ?? "").Split('.');
        member = parts.Length == 2 ? parts[1] : null;
        if (member != null) return Script(parts[0]);
        output.WriteLine(usage);
        return null;
    }

    void Click(string target)
    {
        MonoBehaviour script = Target(target, "click Script.method", out string name);
        if (script == null) return;
        // Only public, parameterless methods count, instance or static. Passing Type.EmptyTypes
        // skips overloads that take parameters, so a button method can share its name with them.
        MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, Type.EmptyTypes, null);
        if (method == null)
        {
            output.WriteLine(script.GetType().Name + " has no button " + name);
            return;
        }
        try
        {
            method.Invoke(method.IsStatic ? null : script, null);
        }
        catch (TargetInvocationException e)
        {
            // An exception thrown by the button method is written to standard error, and the
            // command goes on as if it had returned.
            Debug.LogException(e.InnerException);
        }
    }

    /// <summary>
    /// Puts a script into the scene with its "field=value" pairs set before its object is switched on, as a
    /// scene file sets them.
    /// </summary>
    void Add(string name, string values)
    {
        // Looks up the type by its simple name in the game scripts' assembly, the one holding
        // ContadorBug, and only among MonoBehaviour types.
        Type type = typeof(ContadorBug).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(MonoBehaviour).IsAssignableFrom(t));
        if (type == null) output.WriteLine("no script " + name);
        else SceneManager.Add(type, script =>
        {
            // "Subs=100 Dinero=50" gives the pairs (Subs, 100) and (Dinero, 50); a pair without
            // "=" sets an empty value. They are set before the object is switched on, so OnEnable
            // sees them and Start runs on the next frame.
            foreach (string[] pair in values.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split('=', 2)))
                Set(script, pair[0], pair.Length > 1 ? pair[1] : "");
        });
    }

    void Set(string target, string value)
    {
        MonoBehaviour script = Target(target, "set Script.field value", out string name);
        if (script != null) Set(script, name, value);
    }

    void Set(MonoBehaviour script, string name, string value)
    {
        // Public fields only, static ones included; a private field reports "has no field".
        FieldInfo field = script.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
        if (field == null)
        {
            output.WriteLine(script.GetType().Name + " has no field " + name);
            return;
        }
        // The branch is chosen by the value the field holds, not by its declared type.
        // Placeholders from SceneManager make widget and GameObject fields non-null, while a null
        // field falls through to Convert.ChangeType.
        object current = field.GetValue(script);
        if (current is Text text) text.text = value;
        else if (current is Toggle toggle) toggle.isOn = bool.Parse(value);
        else if (current is GameObject gameObject)
        {
            bool on = value == "on";
            // "on", "off" and any case of "true" or "false" switch the held object; any other
            // value names an object to put in the field instead, e.g. "set PulisiaIC.interestial
            // PulisiaCC.interestial". A failed TryParse leaves on false before the name is tried.
            if (on || value == "off" || bool.TryParse(value, out on)) gameObject.SetActive(on);
            else if (SceneObject(value) is GameObject other) field.SetValue(script, other);
        }
        else if (current is Scrollbar scrollbar) scrollbar.value = float.Parse(value, CultureInfo.InvariantCulture);
        else field.SetValue(script, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The object that "Script.field" holds or that "Script" sits on, or null with a message.
    /// </summary>
    GameObject SceneObject(string name)
    {
        // Splits once, so "A.b.c" looks for a field literally named "b.c" and is reported as not
        // held.
        string[] parts = name.Split('.', 2);
        MonoBehaviour script = Script(parts[0]);
        // With no script, Script has already printed a message; with no field part, the object the
        // script sits on is returned.
        if (script == null || parts.Length == 1) return script?.gameObject;
        // Only public instance fields are read here, not static ones.
        if (script.GetType().GetField(parts[1], BindingFlags.Public | BindingFlags.Instance)?.GetValue(script) is GameObject held) return held;
        output.WriteLine(script.GetType().Name + " holds no object " + parts[1]);
        return null;
    }

    /// <summary>
    /// What the screen shows: each script's texts, images and switched-on objects.
    /// </summary>
    void Show(string name)
    {
        // With no name every live script is shown; a named script that is missing prints its
        // message and nothing else.
        IEnumerable<MonoBehaviour> scripts = name == null ? SceneManager.Scripts : new[] { Script(name) }.Where(s => s != null);
        foreach (MonoBehaviour script in scripts)
        {
            // "(off)" marks a disabled script and "(hidden)" an inactive object; Scripts leaves
            // out destroyed objects, whose active getter would throw.
            output.WriteLine(script.GetType().Name + (script.enabled ? "" : " (off)") + (script.gameObject.active ? "" : " (hidden)"));
            List<string> on = new List<string>();
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Each public instance field is reported by the type of its value, and the first
                // match wins. A white image is left out and pure green prints as "green".
                // Switched-on toggles and active, undestroyed GameObjects are collected for a
                // single "on:" line; the destroyed check comes first because active throws on a
                // destroyed object.
                object value = field.GetValue(script);
                if (value is Text text) output.WriteLine("  " + field.Name + ": " + text.text);
                else if (value is Image image && (image.color.r != 1 || image.color.g != 1 || image.color.b != 1)) output.WriteLine("  " + field.Name + ": " + (image.color.r == 0 && image.color.g == 1 && image.color.b == 0 ? "green" : "colour " + image.color.r + "," + image.color.g + "," + image.color.b));
                else if (value is RawImage raw) output.WriteLine("  " + field.Name + ": " + (raw.texture == null ? "none" : raw.texture.name));
                else if (value is Scrollbar bar) output.WriteLine("  " + field.Name + ": " + bar.value.ToString("0.000", CultureInfo.InvariantCulture));
                else if (value is Toggle toggle && toggle.isOn) on.Add(field.Name);
                else if (value is GameObject gameObject && !gameObject.destroyed && gameObject.active) on.Add(field.Name);
            }
            if (on.Count > 0) output.WriteLine("  on: " + string.Join(", ", on));
            Transform t = script.transform;
            // The transform is printed only when it is turned about z, its x scale is not 1 or its
            // x position has moved. The angle is 2·atan2(z, w) in degrees: Euler(0, 0, 90) gives z
            // and w of about 0.707, so 90.
            if (t.rotation.z != 0 || t.localScale.x != 1 || t.position.x != 0)
                output.WriteLine("  position " + t.position + ", turned " + (2 * Math.Atan2(t.rotation.z, t.rotation.w) * 180 / Math.PI).ToString("0", CultureInfo.InvariantCulture) + " degrees, scale " + t.localScale);
        }
    }
}
