// The console start (the engine host's part): builds the scene, starts the stand-in game server,
// then runs frames of game time while reading one command a line from standard input:
//   tap <object> <Script.method> [arg]   call a public method of the object's script, as a button does
//   key <KeyCode>                        press a key for the next frame
//   type <object> <text>                 type into an input field: the text of its label
//   wait <seconds>                       run that much game time
//   contact <a> <b> [collision|trigger] [enter|exit|stay]   report a contact, as the physics would
//   show                                 print what the screen shows, the replay and interstitial counters, the saved coins
//   look <object>                        print an object's local scale and, with a Rigidbody2D, its velocity
//   coins                                print the saved coins
// Objects are named as in the scene; a child is reached with a path, e.g. RedPlayer1/Head.
// What the game saved is read from playerprefs.txt in the current directory at the start and written
// there when the game quits or the input ends, the server stand-in's players likewise from gameserver.json;
// deleting the files starts afresh.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    const float FrameTime = 0.02f;
    /// <summary>What the game saved, kept between runs as Unity keeps PlayerPrefs on the device.</summary>
    const string PrefsFile = "playerprefs.txt";
    /// <summary>The server stand-in's players, kept between runs as the game's server keeps them.</summary>
    const string ServerFile = "gameserver.json";

    public static void Main()
    {
        string server = GameServer.Start();
        Environment.SetEnvironmentVariable("WWW_SERVER", server);
        Host.LoadPrefs(PrefsFile);
        GameServer.Load(ServerFile);
        // The game goes online only when the phone's internet check (a plug-in outside src/) has
        // saved "NetVerified" as netStatus_: here, once the server stand-in answers.
        try
        {
            new System.Net.Http.HttpClient().GetAsync(server).Wait();
            PlayerPrefs.SetString("netStatus_", "NetVerified");
        }
        catch (AggregateException)
        {
            // no connection: netStatus_ stays unset
        }
        Host.Load(Scene.Build);
        string line;
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            try
            {
                Command(words);
            }
            catch (TargetInvocationException e)
            {
                // The game's own code threw: logged, as Unity logs an exception in a button handler.
                Host.Errors.Add(line + ": " + e.InnerException);
                Console.WriteLine("error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("? " + line + ": " + e.Message);
            }
        }
        Host.SavePrefs(PrefsFile);
        GameServer.Save(ServerFile);
        Console.WriteLine(Host.Errors.Count + " errors");
        Host.Errors.ForEach(error => Console.WriteLine("error: " + error));
    }

    static void Command(string[] w)
    {
        switch (w.Length == 0 ? "" : w[0])
        {
            case "":
                return;
            case "tap":
                Tap(Find(w[1]), w[2], w.Length > 3 ? w[3] : null);
                break;
            case "type":
                Find(w[1]).GetComponent<UILabel>().text = string.Join(" ", w.Skip(2));
                break;
            case "key":
                Host.PressKey(Enum.Parse<KeyCode>(w[1]));
                break;
            case "wait":
                Host.Run(float.Parse(w[1], CultureInfo.InvariantCulture));
                return;
            case "contact":
                string kind = (w.Length > 3 && w[3] == "trigger" ? "Trigger" : "Collision") + (w.Length > 4 ? w[4] : "enter");
                Host.Contact(Find(w[1]), Find(w[2]), Enum.Parse<ContactKind>(kind, true));
                break;
            case "show":
                Show();
                return;
            case "look":
                GameObject go = Find(w[1]);
                Rigidbody2D body = go.GetComponent<Rigidbody2D>();
                Console.WriteLine(w[1] + ": scale " + go.transform.localScale + (body != null ? " velocity " + body.velocity : ""));
                return;
            case "coins":
                Console.WriteLine("coins: " + PlayerPrefs.GetInt("currentGold_"));
                return;
            default:
                throw new ArgumentException("unknown command");
        }
        Host.Frame(FrameTime);
    }

    /// <summary>An active object by name, or a path from one through its children ("RedPlayer1/Head").</summary>
    static GameObject Find(string path)
    {
        string[] names = path.Split('/');
        GameObject go = GameObject.Find(names[0]) ?? throw new ArgumentException("no active object " + names[0]);
        foreach (string name in names.Skip(1))
        {
            go = go.transform.FindChild(name)?.gameObject ?? throw new ArgumentException("no child " + name + " in " + go.name);
        }
        return go;
    }

    /// <summary>Calls Script.method with the argument converted to its parameter's type (a GameObject
    /// is named); a coroutine is started by name on the script, as a button's StartCoroutine would.</summary>
    static void Tap(GameObject go, string scriptMethod, string arg)
    {
        string[] parts = scriptMethod.Split('.');
        Type type = typeof(MainScript).Assembly.GetType(parts[0]) ?? throw new ArgumentException("no script " + parts[0]);
        MonoBehaviour script = (MonoBehaviour)typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(type).Invoke(go, null)
            ?? throw new ArgumentException("no " + parts[0] + " on " + go.name);
        int count = arg == null ? 0 : 1;
        MethodInfo method = type.GetMethods().FirstOrDefault(x => x.Name == parts[1] && x.GetParameters().Length == count)
            ?? throw new ArgumentException("no public " + parts[1] + " with " + count + " parameter(s) in " + parts[0]);
        Type param = count == 0 ? null : method.GetParameters()[0].ParameterType;
        object value = param == null ? null : param == typeof(GameObject) ? Find(arg)
            : Convert.ChangeType(arg, param, CultureInfo.InvariantCulture);
        if (method.ReturnType == typeof(IEnumerator))
        {
            script.StartCoroutine(parts[1], value);
        }
        else
        {
            method.Invoke(script, count == 0 ? null : new[] { value });
        }
    }

    /// <summary>Panels, labels (name: text) and sprites (name [sprite]) active in the hierarchy whose
    /// own and parents' alpha and scale are not zero.</summary>
    static void Show()
    {
        foreach (GameObject go in Host.Objects.Where(o => o.GetComponent<UIWidget>() != null && Visible(o)))
        {
            UILabel label = go.GetComponent<UILabel>();
            UISprite sprite = go.GetComponent<UISprite>();
            Console.WriteLine("  " + go.name + (label != null ? ": " + label.text : sprite != null ? " [" + sprite.spriteName + "]" : ""));
        }
        Console.WriteLine("replays: recording " + Everyplay.IsRecording() + ", played " + Everyplay.PlayCount + ", panel opened " + Everyplay.ShowCount);
        Console.WriteLine("interstitials shown: " + GoogleMobileAds.Api.InterstitialAd.ShownCount + ", last unit " + GoogleMobileAds.Api.InterstitialAd.LastShownUnitId);
        Console.WriteLine("coins: " + PlayerPrefs.GetInt("currentGold_"));
    }

    static bool Visible(GameObject go)
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            UIWidget widget = t.GetComponent<UIWidget>();
            if ((widget != null && widget.alpha <= 0f) || t.localScale.x == 0f)
            {
                return false;
            }
        }
        return Host.ActiveInHierarchy(go);
    }
}
