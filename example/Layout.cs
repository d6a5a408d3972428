using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Loading and Sahne scenes and the prefabs that their scripts load, laid out in code: the
/// objects, names, children and public-field wiring that the scripts look up, and the buttons wired
/// to their handlers as the scene's Inspector does. Nothing else.
/// </summary>
public static class Layout
{
    static GameObject O(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    static T C<T>(string name, GameObject parent = null, bool active = true) where T : Component
    {
        return O(name, parent, active).AddComponent<T>();
    }

    static Button B(string name, GameObject parent, MonoBehaviour target, string method)
    {
        var b = C<Button>(name, parent);
        b.onClick.AddPersistentListener(target, method);
        return b;
    }

    /// <summary>Points every Text field of a script at one Text (the texts are only written, never read back).</summary>
    static void Texts(MonoBehaviour mb, GameObject parent)
    {
        var text = C<Text>("Text", parent);
        foreach (var f in mb.GetType().GetFields())
            if (f.FieldType == typeof(Text)) f.SetValue(mb, text);
    }

    public static void Register()
    {
        Engine.RegisterScene("Loading", Loading);
        Engine.RegisterScene("Sahne", Sahne);

        for (int i = 0; i <= 10; i++)
            Engine.RegisterAsset("Karakter/MainKarakter" + i, C<Animator>("MainKarakter" + i).gameObject);
        var info = O("info");
        info.AddComponent<infoSelf>();
        C<Text>("Text", info);
        Engine.RegisterAsset("info/info", info);

        // Each mail card reads its children by index: 0 sender, 1 title, 2 body, 3 yes, 4 no,
        // 5 close, then the texts its own script reads.
        Card("mail/isEmailTemplate", "isMaili", typeof(EmailManagerSelf), 10);
        Card("mail/spamEmailTemplate", "spamMaili", typeof(SpamMailManager), 6);
        Card("mail/BlackEmailTemplate", "hackMaili", typeof(BlackEmailManager), 8);

        // The guide prefabs: panels shown one step at a time. The first, the mail hint with its two
        // texts, goes on when the first mail job is paid; each later one is closed by its OK.
        var bottom = O("GuidesBottomMid");
        var panel = Guide(bottom, 8, 1);
        panel.AddComponent<Animator>();
        var all = bottom.AddComponent<GuidesAll>();
        var texts = typeof(GuidesAll).GetFields().Where(f => f.FieldType == typeof(Text)).ToArray();
        for (int i = 0; i < texts.Length; i++) texts[i].SetValue(all, C<Text>("Text", bottom.transform.GetChild(Math.Max(0, i - 1)).gameObject));
        Engine.RegisterAsset("Guides/GuidesBottomMid", bottom);
        var top = O("GuidesTop");
        Texts(top.AddComponent<GuidesTop>(), Guide(top, 6, 0));
        Engine.RegisterAsset("Guides/GuidesTop", top);
    }

    static readonly string[] cardParts = { "Sender", "Title", "Body", "Yes", "No", "Close", "Level", "Reward", "Deadline", "Units" };
    static void Card(string path, string tag, Type script, int children)
    {
        var card = O(path.Substring(5));
        card.tag = tag;
        card.AddComponent(script);
        for (int i = 0; i < children; i++)
            O(cardParts[i], card).AddComponent(i >= 3 && i <= 5 ? typeof(Button) : typeof(Text));
        Engine.RegisterAsset(path, card);
    }

    static GameObject Guide(GameObject guides, int panels, int firstOk)
    {
        for (int i = 0; i < panels; i++)
        {
            var panel = O("GuidePanel" + i, guides, false);
            if (i >= firstOk) C<GuideOkBtn>("GuideOk", panel).gameObject.AddComponent<Button>();
        }
        return guides.transform.GetChild(0).gameObject;
    }

    static void Loading()
    {
        var sound = C<SoundManager>("SoundManager");
        sound.efxSource = sound.gameObject.AddComponent<AudioSource>();
        sound.musicSource = sound.gameObject.AddComponent<AudioSource>();
        sound.CashSource = sound.gameObject.AddComponent<AudioSource>();
        C<LoadingManager>("Loading");
    }

    static void Sahne()
    {
        var gm = C<GameManager>("GameManager");
        gm._SetNameUi = O("SetName", null, false);
        var name = gm._SetNameUi.AddComponent<isimGirisi>();
        name._isim = C<InputField>("NameInput", gm._SetNameUi);
        B("NameOk", gm._SetNameUi, name, "isimKaydet");
        gm._Balloon = O("Balloon", null, false);
        gm._BalloonGuide = O("BalloonGuide", null, false);
        gm._FeedbackUi = O("Feedback", null, false);
        gm.isilerleme = C<Slider>("JobBar");
        gm.isilerleme.maxValue = 10000;
        gm.HackSlider = C<Slider>("HackBar");
        gm.HackSlider.maxValue = 200;
        gm.HackPage = O("HackPage", null, false);
        gm.FireChar1 = O("FireChar", null, false);
        gm.FireBar = O("FireBar", null, false);
        gm.cancelsure = O("CancelSure", null, false);
        B("CancelYes", gm.cancelsure, gm, "CancelJob");
        B("Cancel", null, gm, "SureOpen");
        B("WorkArea", null, gm, "TouchScreen");

        C<CharacterChooser>("Karakter");
        C<Player>("Player");
        var clock = O("Clock");
        clock.AddComponent<GunveSaat>();
        clock.AddComponent<TimeSave>();
        clock.AddComponent<investSystem>();
        clock.AddComponent<Experience>();
        clock.AddComponent<ExpandTimeSave>();
        C<infoManager>("infoManager");
        C<Emailinbox>("Email");
        C<AppSysteminsta>("AppSystems");

        // The bottom bar: GuidesAll reads its children 0 to 8 in this order.
        var bar = C<BottomButtons>("BottomButtons");
        string[] buttons = { "Mail", "Freelancers", "Trainings", "Mining", "Map", "Shop", "Games", "Invest", "Scores" };
        string[] handlers = { "Emailinboxopen", "HireCalisanPage", "EgitimlerPage", "MiningPage", "Map", "ShopOpen", "GameDev", "investSimdilikPage", "LeaderBoardPage" };
        for (int i = 0; i < buttons.Length; i++) B(buttons[i], bar.gameObject, bar, handlers[i]);
        bar.inboxkactext = C<Text>("InboxCount", bar.transform.GetChild(0).gameObject);
        bar.EmailSagSol = O("SagSol");
        B("Next", bar.EmailSagSol, bar, "EmailSag");
        B("Previous", bar.EmailSagSol, bar, "EmailSol");
        B("CloseInbox", bar.EmailSagSol, bar, "Emailinboxclose");
        bar.Egitimler = O("TrainingsPanel", null, false);
        bar.LeaderBoard = O("LeaderBoardPanel", null, false);
        bar.Menu = O("MenuPanel", null, false);

        var offline = C<OfflineBtcEarnings>("OfflineEarnings");
        offline._collectarea = O("CollectArea", offline.gameObject, false);
        offline._parasi = C<Text>("CollectText", offline._collectarea);
        B("Collect", offline._collectarea, offline, "Collectit");

        C<GuideCreator>("Guides");
    }
}
