/*
 * Drives the game from a cold start through quits and relaunches, checking what survives in
 * EncryptedPlayerPrefs and in the static GameManager state. Launch registers a Loading scene and a
 * hand-built part of Sahne, loads Loading and runs a second of frames. The Sahne builder refills
 * the fields gm, prompt, inbox, bar, menu and notice on every build, so after each Restart they
 * point at the newest scene's objects. Several tests write the prefs the game saves during play
 * straight into storage, then restart and assert the values that load back. PaidJob plays one mail
 * job until it is paid, which the menu and language tests use to produce a notice.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
    /// <summary>
    /// Set inside the Sahne builder, so it is null until Launch has loaded that scene and is
    /// replaced after each Restart.
    /// </summary>
    GameManager gm;
    GameObject prompt;
    Emailinbox inbox;
    BottomButtons bar;
    MenuManager menu;
    /// <summary>
    /// Reads the notice currently shown; the menu test expects null when notices are switched off
    /// and a "You Earn $" text when they are on.
    /// </summary>
    Func<string> notice;

    /// <summary>Lays out Loading and the part of Sahne that the start touches, loads Loading and runs a second of frames.</summary>
    void Launch()
    {
        // Only Loading is loaded directly; the assertions then expect Sahne to be the loaded scene
        // after Frames, so the move from Loading to Sahne is left to the game.
        Engine.RegisterScene("Loading", () =>
        {
            Sound();
            Add<LoadingManager>("Loading");
        });
        // Supplies the mail card the inbox fills itself with, built on EmailManagerSelf; PaidJob
        // later presses the yes button on the first of these cards.
        MailTests.Card("mail/isEmailTemplate", null, typeof(EmailManagerSelf), 10, "isMaili");
        // The builder runs when Sahne loads, not when it is registered, which is why the fields it
        // assigns are rebuilt on every launch.
        Engine.RegisterScene("Sahne", () =>
        {
            gm = Add<GameManager>("GameManager");
            gm.AnaMusic = new AudioClip();
            // The same object is both the GameManager's name prompt and the local prompt the tests
            // check for visibility.
            prompt = gm._SetNameUi = Obj("SetName");
            var name = prompt.AddComponent<isimGirisi>();
            name._isim = Add<InputField>("NameInput", prompt);
            // A persistent listener named by method, as the Inspector would wire it, so the press
            // goes through isimGirisi.isimKaydet.
            Add<Button>("NameOk", prompt).onClick.AddPersistentListener(name, "isimKaydet");
            // Starts hidden so only the game's own start logic can show it; the first test expects
            // it shown on a first launch and hidden after a restart with a saved name.
            prompt.SetActive(false);
            gm.isilerleme = Add<Slider>("JobBar");
            // A starting maximum only; after a restart with a running job the test expects the
            // game to have set it to 40.
            gm.isilerleme.maxValue = 10000;
            gm.FireChar1 = Obj("FireChar");
            gm.FireBar = Obj("FireBar");
            gm.KarakterAnimasyon = Add<Animator>("MainKarakter0");
            Obj("Clock", null, typeof(Experience));
            inbox = Add<Emailinbox>("Email");
            notice = Notices();
            Obj("AppSystems", null, typeof(AppSysteminsta));
            bar = Add<BottomButtons>("BottomButtons");
            (bar.EmailSagSol, bar.Egitimler, bar.LeaderBoard, bar.Menu) = (Obj("SagSol"), Obj("Egitimler"), Obj("LeaderBoard"), Obj("Menu"));
            bar.inboxkactext = Add<Text>("InboxCount");
            menu = bar.Menu.AddComponent<MenuManager>();
            (menu._language, menu._music, menu._soundeffects, menu._showinfo, menu._resetgame) =
                (Add<Text>("LanguageText", bar.Menu), Add<Text>("MusicText", bar.Menu), Add<Text>("EffText", bar.Menu), Add<Text>("infoText", bar.Menu), Add<Text>("ResetText", bar.Menu));
            Btn("Music", menu, "MusicOnOff", bar.Menu);
            Btn("SoundEffects", menu, "EffOnOff", bar.Menu);
            Btn("Notices", menu, "infoOnOff", bar.Menu);
            // The 3 is the argument this button passes to DilSec; the Turkish test relies on it
            // switching labels and notices to Turkish.
            Add<Button>("Turkish", bar.Menu).onClick.AddPersistentListener(menu, "DilSec", 3);
            // Hidden until bar.MenuBut opens it, so menu buttons are pressed only after MenuBut in
            // the tests.
            bar.Menu.SetActive(false);
        });
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        // Runs the pending scene load at once, so the frames that follow already act on Loading.
        Engine.LoadNow();
        // One second of frames covers the Loading step and the start of Sahne.
        Frames(1f);
    }

    /// <summary>A new start of the program: what was saved stays, the rest is gone.</summary>
    void Restart()
    {
        // Checked before quitting so an error from the session that is ending fails the test here,
        // not inside the next launch.
        Assert.Empty(Engine.Errors);
        Quit();
        Launch();
    }

    [Fact]
    public void First_launch_starts_fresh_and_asks_the_name_once()
    {
        Launch();
        Assert.Equal("Sahne", Engine.LoadedScene);
        // A first launch expects 1000 money, level 1, a max exp of 550, six mails in the inbox and
        // the first-launch pref set to 1.
        Assert.Equal(1000, GameManager._Para);
        Assert.Equal(1, GameManager._Level);
        Assert.Equal(550, GameManager._MaxExp);
        Assert.Equal(6, inbox.transform.childCount);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("OyunailkGirismi"));
        Assert.True(prompt.activeSelf);

        // Found by name because the prompt fields belong to isimGirisi, not to the test.
        GameObject.Find("NameInput").GetComponent<InputField>().text = "Ada";
        GameObject.Find("NameOk").GetComponent<Button>().Press();
        Assert.False(prompt.activeSelf);
        Assert.Equal(1, GameManager.isim_Girilmismi);
        Assert.Equal("Ada", EncryptedPlayerPrefs.GetString("PlayerName"));

        // After a restart with the name saved, the prompt stays hidden and the name flag stays 1.
        Restart();
        Assert.Equal("Sahne", Engine.LoadedScene);
        Assert.False(prompt.activeSelf);
        Assert.Equal(1, GameManager.isim_Girilmismi);
    }

    [Fact]
    public void Restart_resumes_money_level_the_running_job_mails_and_skills()
    {
        Launch();
        // What the shop, the inbox, a spam mail and the trainings save while playing.
        EncryptedPlayerPrefs.SetString("YeniPara", "4321");
        EncryptedPlayerPrefs.SetInt("isMailSayisi", 4);
        EncryptedPlayerPrefs.SetInt("SpamMailSayisi", 2);
        EncryptedPlayerPrefs.SetInt("HackMailSayisi", 1);
        EncryptedPlayerPrefs.SetInt("MarketingSkill", 3);
        EncryptedPlayerPrefs.SetInt("ktoMachines", 5);
        EncryptedPlayerPrefs.SetInt("Sm4ilsF1lt3r", 30);
        EncryptedPlayerPrefs.SetInt("GuideTaken4", 1);
        EncryptedPlayerPrefs.SetInt("SonAppid", 2);
        // A level up, then a mail job accepted (as its Yes saves it) and tapped three times.
        GameManager._Exp = 600;
        // Half a second lets exp 600, above the 550 maximum, raise the level; after the restart
        // level 2 is expected with a max exp of 1100.
        Frames(0.5f);
        EncryptedPlayerPrefs.SetInt("SonisUniti", 100);
        EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
        EncryptedPlayerPrefs.SetInt("EmailAlindimi", 1);
        GameManager.isAlindimi = GameManager.EmailAlindimi = true;
        // Three taps on a job of 100 units should leave the progress bar at 3 after the restart,
        // with its maximum at 40.
        for (int i = 0; i < 3; i++) gm.TouchScreen();

        Restart();
        Assert.Equal(4321, GameManager._Para);
        Assert.Equal(2, GameManager._Level);
        Assert.Equal(1100, GameManager._MaxExp);
        Assert.Equal(10, GameManager._Crystal);
        Assert.True(GameManager.isAlindimi && GameManager.EmailAlindimi);
        Assert.Equal(3, gm.isilerleme.value);
        Assert.Equal(40, gm.isilerleme.maxValue);
        Assert.Equal(7, inbox.transform.childCount);
        // Mail counters, skills, the guide flag and the last app id must all come back from the
        // prefs written above.
        Assert.Equal((4, 2, 1), (Emailinbox.isSayisi, Emailinbox.SpamSayisi, Emailinbox.HackSayisi));
        Assert.Equal((3, 5, 30), (Player.MarketinSkill, Player.AutoClickerSkill, Player.SpamFilterSkill));
        Assert.Equal(1, GuideCreator.GuideBitti);
        Assert.Equal(2, GameManager.sonappid);
    }

    [Fact]
    public void A_game_in_the_making_keeps_its_details_through_a_restart()
    {
        Launch();
        // What CreateApplication.Set_finalize saves, then the program is quit.
        foreach (var (key, value) in new[] { ("Name", "Rocket"), ("Type", "Arcade"), ("Category", "Action"), ("Platform", "Android"), ("Dikkat", "Graphics"), ("icon", "App/icons/2") })
            EncryptedPlayerPrefs.SetString("SonOyun" + key, value);
        EncryptedPlayerPrefs.SetInt("SonOyunMaliyeti", 20);
        EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
        EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 1);
        // One frame after the prefs are written, before quitting.
        Frames();

        Restart();
        // Taps until the resumed game build finishes; the cap of 50 keeps the test from looping if
        // OyunYapiliyor never clears.
        for (int i = 0; i < 50 && GameManager.OyunYapiliyor; i++) { gm.TouchScreen(); Frames(); }
        // SonAppid was never set, so the finished game is expected under the index 0 keys.
        Assert.Equal(("Rocket", "Arcade", "Action", "Android", "Graphics", "App/icons/2"),
            (EncryptedPlayerPrefs.GetString("ApplicationName0"), EncryptedPlayerPrefs.GetString("ApplicationType0"), EncryptedPlayerPrefs.GetString("ApplicationCategory0"),
             EncryptedPlayerPrefs.GetString("ApplicationPlatform0"), EncryptedPlayerPrefs.GetString("ApplicationDikkat0"), EncryptedPlayerPrefs.GetString("Applicationicon0")));
    }

    /// <summary>
    /// GameObject.Find by name, so each button name must be unique among the active objects of the
    /// loaded scene.
    /// </summary>
    static void Press(string name) { GameObject.Find(name).GetComponent<Button>().Press(); }

    /// <summary>The first mail of the inbox accepted and tapped until it is paid.</summary>
    void PaidJob()
    {
        // Opens the inbox so the mail cards are built before the first one is read.
        bar.Emailinboxopen();
        Frames();
        inbox.transform.GetChild(0).GetComponent<EmailManagerSelf>().yes.Press();
        Frames();
        // Taps until isAlindimi clears, which marks the job as paid; 400 taps bound the loop.
        for (int i = 0; i < 400 && GameManager.isAlindimi; i++) { gm.TouchScreen(); Frames(); }
        // Half a second more gives the payout notice time to appear before notice() is read.
        Frames(0.5f);
    }

    [Fact]
    public void Menu_switches_music_sound_effects_and_notices()
    {
        EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
        Launch();
        // Music plays on launch; switching it off must also hold after a restart.
        Assert.True(SoundManager.instance.musicSource.isPlaying);
        bar.MenuBut();
        Press("Music");
        Assert.False(SoundManager.instance.musicSource.isPlaying);
        Restart();
        Assert.False(SoundManager.instance.musicSource.isPlaying);
        bar.MenuBut();
        Press("Music");
        Assert.True(SoundManager.instance.musicSource.isPlaying);

        // Sound effects off: opening the menu with MenuBut must then play nothing on efxSource.
        Press("SoundEffects");
        bar.MenuBut();
        Assert.False(SoundManager.instance.efxSource.isPlaying);

        // Notices off first: a paid job then shows no notice, and switching them on again brings
        // back the "You Earn $" notice.
        Press("Notices");
        PaidJob();
        Assert.Null(notice());
        bar.MenuBut();
        Press("Notices");
        PaidJob();
        Assert.StartsWith("You Earn $", notice());
    }

    [Fact]
    public void Music_switched_off_stays_off_when_the_main_screen_opens_again()
    {
        Launch();
        var music = SoundManager.instance.musicSource;
        bar.MenuBut();
        Press("Music");
        // As the day clock sets it a second into the game: the theme is not chosen again.
        GameManager.oyunbasi = true;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Sahne");
        Frames(0.3f);
        Assert.False(music.isPlaying);

        bar.MenuBut();
        Press("Music");
        // The disco pauses the main music; back on the main screen it goes on.
        music.Pause();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Sahne");
        Frames(0.3f);
        Assert.True(music.isPlaying);
    }

    [Fact]
    public void Choosing_Turkish_reads_every_label_again_also_after_a_restart()
    {
        EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
        Launch();
        bar.MenuBut();
        Frames();
        // The label is English before the language is changed.
        Assert.Equal("Music", menu._music.text);
        Press("Turkish");
        Frames(0.5f);
        // The second pass runs after a restart, so the Turkish notice and mail level label must
        // also come back from saved state.
        for (int restart = 0; restart < 2; restart++)
        {
            PaidJob();
            Assert.StartsWith("Kazandın $", notice());
            bar.Emailinboxopen();
            Frames();
            // Child 6 of the first mail card holds the level label.
            Assert.Equal("SEVİYE 1", inbox.transform.GetChild(0).GetChild(6).GetComponent<Text>().text);
            Restart();
        }
    }
}
