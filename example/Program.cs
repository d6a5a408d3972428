using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part and no more. It lays out the scenes that the scripts look up,
/// loads Loading and runs frames, reading commands from standard input:
/// tap | press &lt;object name&gt; | type &lt;text&gt; (into the name prompt) | wait &lt;seconds&gt;.
/// PlayerPrefs are kept in a file (UNITY_PREFS, or prefs.json here), so a second run resumes.
/// </summary>
public static class Program
{
    static string notice = "", guide = "", bar = "";
    static int errors;

    public static void Main(string[] args)
    {
        // The time server that OfflineBtcEarnings asks is a local stand-in, reached as the proxy.
        System.Net.Http.HttpClient.DefaultProxy = new System.Net.WebProxy(TimeServer.Start());
        Layout.Register();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        Engine.LoadNow();
        for (int i = 0; i < 10; i++) Step();
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var parts = line.Trim().Split(' ', 2);
            var arg = parts.Length > 1 ? parts[1].Trim() : "";
            try
            {
                switch (parts[0])
                {
                    case "tap": Press("WorkArea"); break;
                    case "press": Press(arg); break;
                    case "type":
                        var field = GameObject.Find("NameInput");
                        if (field == null) Console.WriteLine("no open input field"); else field.GetComponent<InputField>().text = arg;
                        break;
                    case "wait":
                        for (float t = float.Parse(arg, CultureInfo.InvariantCulture); t > 1e-4f; t -= 0.1f) Step();
                        break;
                    case "": break;
                    default: Console.WriteLine("commands: tap | press <object name> | type <text> | wait <seconds>"); break;
                }
            }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            Step();
            Show();
        }
    }

    /// <summary>One frame, then the newest notice is noted (a notice stays three seconds).</summary>
    static void Step()
    {
        Engine.Frame(0.1f);
        var notices = GameObject.Find("infoManager");
        if (notices != null && notices.transform.childCount > 0)
            notice = notices.transform.GetChild(notices.transform.childCount - 1).GetChild(0).GetComponent<Text>().text;
    }

    static void Press(string name)
    {
        var go = GameObject.Find(name);
        var button = go == null ? null : go.GetComponent<Button>();
        if (button == null) Console.WriteLine("no button " + name + " on screen");
        else button.Press();
    }

    static void Show()
    {
        foreach (var e in Engine.Errors.Skip(errors)) Console.Error.WriteLine("script error: " + e.Message + e.StackTrace.Split('\n').LastOrDefault(l => l.Contains(" at ")));
        errors = Engine.Errors.Count;
        string open = Guide(), shown = Bar();
        if (open != guide && (guide = open) != "") Console.WriteLine(guide);
        if (shown != bar) Console.WriteLine(bar = shown);
        var collect = GameObject.Find("CollectText");
        Console.WriteLine("money " + GameManager._Para + "  crystals " + GameManager._Crystal + "  level " + GameManager._Level
            + "  exp " + GameManager._Exp + "/" + GameManager._MaxExp + "  day " + GunveSaat.DailyGun + " hour " + GunveSaat.saat_int
            + "  inbox " + (Emailinbox.isSayisi + Emailinbox.SpamSayisi + Emailinbox.HackSayisi) + Job() + "  notice: " + notice
            + (GameObject.Find("SetName") != null ? "  [name prompt open: type <name>, press NameOk]" : "")
            + (collect != null ? "  [offline earnings " + collect.GetComponent<Text>().text + ": press Collect]" : ""));
    }

    /// <summary>The open panel of the current guide step: its texts, and its OK if it has one.</summary>
    static string Guide()
    {
        int step = GuideCreator.GuideNum;
        var list = GameObject.Find(step < 8 ? "GuidesBottomMid(Clone)" : "GuidesTop(Clone)");
        if (list == null || step > 12) return "";
        var panel = list.transform.GetChild(step < 8 ? step : step - 7);
        if (!panel.gameObject.activeSelf) return "";
        var texts = panel.Cast<Transform>().Select(t => t.GetComponent<Text>()).Where(t => t != null).Select(t => t.text);
        return "guide: " + string.Join(" ", texts) + (panel.Find("GuideOk") != null ? "  [press GuideOk]" : "");
    }

    /// <summary>The bottom bar's buttons that are shown.</summary>
    static string Bar()
    {
        var buttons = GameObject.Find("BottomButtons");
        if (buttons == null) return bar;
        return "bottom bar: " + string.Join(" ", buttons.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf && t.GetComponent<Button>() != null).Select(t => t.name));
    }

    static string Job()
    {
        var gm = GameObject.Find("GameManager");
        if (!GameManager.isAlindimi || gm == null) return "";
        var bar = gm.GetComponent<GameManager>().isilerleme;
        return "  job " + bar.value + "/" + bar.maxValue;
    }
}
