/*
 * Drives the game's guide, sound, notice, formatting, close-button, level-lock, camera, save-copy
 * and timer scripts by building small GameObject trees, running simulated frames and asserting on
 * active state, texts and saved prefs. Wired fills a component's unset public Text, GameObject and
 * AudioClip fields by reflection, and Panels builds a root holding a numbered row of inactive
 * Animator panels. Each test sets static game values and prefs before calling Frames, because the
 * assertions only check what the components did during those frames.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenPartsTests : GameTest
{
    /// <summary>Gives every unwired public Text, GameObject and AudioClip field a fresh object, as the Inspector would.</summary>
    static T Wired<T>(T c) where T : Component
    {
        // Only fields that are still null get filled, so a test can assign its own objects first
        // and keep them. Fields of any other type, and non-public fields, are left as they are.
        foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.GetValue(c) == null))
        {
            // Each new object is named after its field, and Text and GameObject children are
            // created under the component's own GameObject.
            if (f.FieldType == typeof(Text)) f.SetValue(c, Add<Text>(f.Name, c.gameObject));
            else if (f.FieldType == typeof(GameObject)) f.SetValue(c, Obj(f.Name, c.gameObject));
            else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
        }
        return c;
    }

    /// <summary>
    /// Creates a root called name with children name0 to name{count-1}, each holding an Animator.
    /// With okButtons, every panel except panel 0 gets an "Ok" child with Button and GuideOkBtn. In
    /// the first-play test, panel 0 is left by way of the email flag instead of a button.
    /// </summary>
    static GameObject Panels(string name, int count, bool okButtons, GameObject parent = null)
    {
        var root = Obj(name, parent);
        for (int i = 0; i < count; i++)
        {
            var panel = Obj(name + i, root, typeof(Animator));
            if (okButtons && i > 0) Obj("Ok", panel, typeof(Button), typeof(GuideOkBtn));
            // Panels start inactive, so any active panel seen later was turned on by the guide
            // code.
            panel.SetActive(false);
        }
        return root;
    }


    [Fact]
    public void First_play_guide_walks_steps_0_to_13_and_ends_saved()
    {
        Sound();
        var bottom = Obj("BottomButtons");
        // Nine bottom buttons. Child 1 is expected to be hidden while the guide is on step 0 and
        // shown once step 1 is reached.
        for (int i = 0; i < 9; i++) Obj("b" + i, bottom, typeof(Button));
        var all = Panels("GuidesBottomMid", 8, true);
        Wired(all.AddComponent<GuidesAll>());
        Engine.RegisterAsset("Guides/GuidesBottomMid", all);
        var top = Panels("GuidesTop", 6, true);
        Wired(top.AddComponent<GuidesTop>());
        Engine.RegisterAsset("Guides/GuidesTop", top);
        var creator = Add<GuideCreator>("Guides");
        GameManager.isim_Girilmismi = 1;
        Frames(0.2f);

        var bottomGuide = creator.transform.GetChild(0).gameObject;
        var topGuide = creator.transform.GetChild(1).gameObject;
        Assert.False(bottom.transform.GetChild(1).gameObject.activeSelf);
        Assert.True(bottomGuide.transform.GetChild(0).gameObject.activeSelf);
        Assert.Equal(Lang.Get.Guide8, topGuide.GetComponent<GuidesTop>().normalguide8.text);

        // Switching the email flag on and then off over two frames is what moves GuideNum from 0
        // to 1 here.
        GameManager.EmailAlindimi = true;
        Frames();
        GameManager.EmailAlindimi = false;
        Frames();
        Assert.Equal(1, GuideCreator.GuideNum);
        Assert.True(bottom.transform.GetChild(1).gameObject.activeSelf);

        // Steps 1–7 are bottom panels 1–7, and steps 8–12 are top panels at step − 7. For example,
        // step 8 is top child 1 and step 12 is top child 5. Each panel's Ok button must hide it.
        for (int step = 1; step < 13; step++)
        {
            Frames(0.2f);
            var panel = step < 8 ? bottomGuide.transform.GetChild(step) : topGuide.transform.GetChild(step - 7);
            Assert.True(panel.gameObject.activeSelf);
            panel.GetChild(0).GetComponent<Button>().Press();
            Assert.False(panel.gameObject.activeSelf);
        }
        // After the last press the guide is marked finished and GuideTaken4 is saved. Because of
        // that, a second GuideCreator is expected to create no children.
        Assert.Equal(1, GuideCreator.GuideBitti);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("GuideTaken4"));

        var again = Add<GuideCreator>("Guides2");
        Frames();
        Assert.Equal(0, again.transform.childCount);
    }

    [Fact]
    public void Nine_panel_guide_steps_with_next_and_finishes()
    {
        var sound = Sound();
        var guide = Wired(Add<GuidesScript>("Guide"));
        var panels = new[] { guide.Guide1, guide.Guide2, guide.Guide3, guide.Guide4, guide.Guide5, guide.Guide6, guide.Guide7, guide.Guide8, guide.Guide9 };
        var list = Obj("Panels");
        // Each panel is moved under one parent, given SelfGuide1_9 and turned off, so GuidesScript
        // alone decides which one shows.
        foreach (var p in panels) { p.transform.SetParent(list.transform); p.AddComponent<SelfGuide1_9>(); p.SetActive(false); }
        Frames(0.2f);
        Assert.True(guide.Guide1.activeSelf);

        guide.NextButton();
        Frames(0.2f);
        Assert.False(guide.Guide1.activeSelf);
        Assert.True(guide.Guide2.activeSelf);
        // NextButton is expected to play an effect through the sound manager's efxSource as well
        // as swap the panels.
        Assert.True(sound.efxSource.isPlaying);

        // Finnish turns the guide off and saves GuideTaken4. A GuidesScript added afterwards turns
        // itself off within one frame.
        guide.Finnish();
        Assert.False(guide.gameObject.activeSelf);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("GuideTaken4"));

        var later = Wired(Add<GuidesScript>("Guide2"));
        Frames();
        Assert.False(later.gameObject.activeSelf);
    }

    [Fact]
    public void Tap_guide_shows_while_a_job_runs_and_goes_once_exp_is_earned()
    {
        // The guide is expected to show while isAlindimi is true. Once _Exp is above zero (5
        // here), the component is destroyed and TapGuideM2 is saved.
        var tap = Wired(Add<tapguide>("tapguide"));
        tap.guide.SetActive(false);
        GameManager.isAlindimi = true;
        Frames(0.5f);
        Assert.True(tap.guide.activeSelf);
        GameManager._Exp = 5;
        Frames(0.5f);
        // A destroyed Unity object compares equal to null through Unity's overloaded == operator,
        // so this checks destruction.
        Assert.True(tap == null);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("TapGuideM2"));
    }

    [Fact]
    public void Texts_follow_the_language()
    {
        // Dilimiz 2 is expected to select the Russian texts. The English check makes sure the
        // assertion cannot pass on the default language.
        EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
        EncryptedPlayerPrefs.SetInt("Dilimiz", 2);
        var top = Panels("GuidesTop", 6, false);
        var guides = Wired(top.AddComponent<GuidesTop>());
        Frames();
        Assert.Equal(new LangRU().Guide8, guides.normalguide8.text);
        Assert.NotEqual(new LangEN().Guide8, guides.normalguide8.text);
    }

    [Fact]
    public void Sound_plays_music_and_effects_unless_switched_off()
    {
        var s = Sound();
        Frames();
        var clip = new AudioClip();
        s.BackgroundMusic(clip);
        s.RandomizeSfx(clip);
        Assert.True(s.musicSource.isPlaying);
        Assert.True(s.efxSource.isPlaying);
        Assert.Same(clip, s.musicSource.clip);

        // A value of 1 under Music or Eff switches that channel off, so no source plays after
        // these calls, CashSource included.
        EncryptedPlayerPrefs.SetInt("Music", 1);
        EncryptedPlayerPrefs.SetInt("Eff", 1);
        s.BackgroundMusic(clip);
        s.RandomizeSfx(clip);
        s.CashSound(clip);
        Assert.False(s.musicSource.isPlaying || s.efxSource.isPlaying || s.CashSource.isPlaying);

        // A second SoundManager is expected to remove itself and leave the first one as
        // SoundManager.instance.
        var second = Sound();
        Frames();
        Assert.Same(s, SoundManager.instance);
        Assert.True(second == null);
    }

    [Fact]
    public void Background_music_button_steps_through_eight_tracks()
    {
        var s = Sound();
        var ui = Wired(Add<ChangeBackgroundMusicUi>("MusicUi"));
        Frames();
        // The first press plays funnysong and hides the UI. Seven more presses (eight in total)
        // end on sahnemusic, and the ninth press wraps back to funnysong.
        ui.ChangeMusic();
        Assert.Same(ui.funnysong, s.musicSource.clip);
        Assert.False(ui.gameObject.activeSelf);
        for (int i = 0; i < 7; i++) ui.ChangeMusic();
        Assert.Same(ui.sahnemusic, s.musicSource.clip);
        ui.ChangeMusic();
        Assert.Same(ui.funnysong, s.musicSource.clip);
    }

    static infoManager NoticeArea()
    {
        // Notices builds the notice area, and its infoManager is then found by object name.
        Notices();
        return GameObject.Find("infoManager").GetComponent<infoManager>();
    }

    [Fact]
    public void Notices_show_one_at_a_time_and_end()
    {
        Sound();
        var info = NoticeArea();
        Frames();
        infoManager.information(9);
        Frames();
        Assert.Equal(1, info.transform.childCount);
        Assert.Equal("Level UP", info.transform.GetChild(0).GetChild(0).GetComponent<Text>().text);

        // A second notice waits for the first. After 1 s there is still one child, by 2.2 s the
        // newest child shows notice 7's text, and after 4 s more all are gone.
        infoManager.information(7);
        Frames(1f);
        Assert.Equal(1, info.transform.childCount);
        Frames(1.2f);
        Assert.Equal("Need more money!!", info.transform.GetChild(info.transform.childCount - 1).GetChild(0).GetComponent<Text>().text);
        Frames(4f);
        Assert.Equal(0, info.transform.childCount);
    }

    [Fact]
    public void Notices_switched_off_are_dropped()
    {
        Sound();
        // With infover set to 1, information() shows nothing.
        EncryptedPlayerPrefs.SetInt("infover", 1);
        var info = NoticeArea();
        Frames();
        infoManager.information(9);
        Frames(0.5f);
        Assert.Equal(0, info.transform.childCount);
    }

    [Fact]
    public void Numbers_are_formatted_with_dots()
    {
        // Digits are grouped by threes from the right and the sign is kept. Input that already
        // holds a dot gives an empty string, and 999 has no group to split.
        Assert.Equal("1.234.567", "1234567".formatStringWithDot());
        Assert.Equal("", "12.5".formatStringWithDot());
        Assert.Equal("-1.500", (-1500).formatStringWithDot());
        Assert.Equal("999", 999.formatStringWithDot());
    }

    [Fact]
    public void Close_buttons_close_their_panel_and_the_background_follows()
    {
        Sound();
        Add<BottomButtons>("BottomButtons").enabled = false;
        var back = Obj("Back", null, typeof(Image), typeof(BackgroundAktif));
        var panel = Obj("Panel");
        var close = Obj("Close", panel, typeof(Button), typeof(CloseButton));
        var other = Obj("Panel2");
        var close2 = Obj("Close2", other, typeof(Button), typeof(ClosebuttonBaska));
        // The background image is expected to be on while Aktif is set, and off once both
        // close-button kinds have closed their panels.
        BackgroundAktif.Aktif = true;
        Frames(0.2f);
        Assert.True(back.GetComponent<Image>().enabled);

        close.GetComponent<Button>().Press();
        close2.GetComponent<Button>().Press();
        Frames();
        Assert.False(panel.activeSelf || other.activeSelf);
        Assert.False(back.GetComponent<Image>().enabled);
    }

    [Fact]
    public void Small_parts_act_as_written()
    {
        // One scene holds several small scripts checked after 0.5 s and again after 1.5 s in
        // total. DestroyAfter with seconds = 1 is gone by the second check.
        var gone = Obj("Gone", null, typeof(DestroyAfter));
        gone.GetComponent<DestroyAfter>().seconds = 1;
        var toggle = Obj("Toggle", null, typeof(Toggle), typeof(ToogleFalse));
        toggle.GetComponent<Toggle>().isOn = true;
        var input = Obj("Input", null, typeof(InputField), typeof(inputfalse));
        input.GetComponent<InputField>().text = "Ali";
        var auto = Wired(Add<ButtonAutoLevelDiff>("Auto"));
        auto._ButtonAuto.SetActive(false);
        GameManager._MapPlace = 2;
        // With _MapPlace 2, only map child 2 is expected to be active.
        var map = Obj("Map", null, typeof(ArkaplanAyarla));
        for (int i = 0; i < 3; i++) Obj("m" + i, map).SetActive(false);
        var hallow = Wired(Add<CheckHallowText>("Hallow"));
        // Only the noel text is expected to read "Purchased" when Char4SatinAlindi is set.
        EncryptedPlayerPrefs.SetInt("Char4SatinAlindi", 1);
        var noel = Wired(Add<CheckNoelText>("Noel"));
        Frames(0.5f);

        // The toggle and input are turned off before the assertions, because their reset is
        // expected to happen when they are disabled.
        toggle.SetActive(false);
        input.SetActive(false);
        Assert.False(toggle.GetComponent<Toggle>().isOn);
        Assert.Equal("", input.GetComponent<InputField>().text);
        Assert.False(auto._ButtonAuto.activeSelf);
        Assert.True(map.transform.GetChild(2).gameObject.activeSelf && !map.transform.GetChild(1).gameObject.activeSelf);
        Assert.NotEqual("Purchased", hallow._hallowfree2.text);
        Assert.Equal("Purchased", noel._noelfree2.text);

        // The auto button is hidden at the default level and expected to appear once _Level
        // reaches 2.
        GameManager._Level = 2;
        Frames(1f);
        Assert.True(gone == null);
        Assert.True(auto._ButtonAuto.activeSelf);
    }

    [Fact]
    public void Each_locked_button_unlocks_at_its_level()
    {
        GameManager._Level = 1;
        var five = Obj("Five", null, typeof(Button));
        var ten = Obj("Ten", null, typeof(Button));
        // Each button gets a lvlCheker with its required level and a lock child. It stays
        // non-interactable below that level. At level 10 the ten-button is usable and its lock
        // child is hidden.
        foreach (var (go, level) in new[] { (five, 5), (ten, 10) })
        {
            var c = go.AddComponent<lvlCheker>();
            c.level = level;
            c._leveltext = Obj("Lock", go);
        }
        Frames();
        Assert.False(five.GetComponent<Button>().interactable || ten.GetComponent<Button>().interactable);
        GameManager._Level = 5;
        Frames();
        Assert.True(five.GetComponent<Button>().interactable);
        Assert.False(ten.GetComponent<Button>().interactable);
        GameManager._Level = 10;
        Frames();
        Assert.True(ten.GetComponent<Button>().interactable);
        Assert.False(ten.transform.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void Camera_fits_the_canvas_and_the_character_is_placed()
    {
        var cam = Obj("Main Camera", null, typeof(Camera), typeof(CameraControl));
        var control = cam.GetComponent<CameraControl>();
        control._scaler = Add<CanvasScaler>("Canvas");
        // An aspect ratio of 0.46 is expected to make the scaler match at 0.6.
        cam.GetComponent<Camera>().aspect = 0.46f;
        // AktifChar 2 is expected to load the "Karakter/MainKarakter2" asset and set
        // CharacterChooser.choosen to 2.
        EncryptedPlayerPrefs.SetInt("AktifChar", 2);
        Engine.RegisterAsset("Karakter/MainKarakter2", Obj("MainKarakter2", null, typeof(Animator)));
        var place = Add<CharacterChooser>("CharacterPlace");
        Frames();
        Assert.Equal(0.6f, control._scaler.matchWidthOrHeight);
        Assert.NotNull(GameObject.Find("MainKarakter2").GetComponent<Animator>());
        Assert.Equal(2, CharacterChooser.choosen);
    }

    [Fact]
    public void Halloween_broom_cycles_and_the_cauldron_follows_the_job()
    {
        var h = Wired(Add<HalloweenControls>("Halloween"));
        h._supurge.SetActive(false);
        GameManager.isAlindimi = true;
        // Over 41 s with a job running, both the broom and the cauldron come on. After 12 s with
        // no job, both go off.
        Frames(41f, 1f);
        Assert.True(h._supurge.activeSelf && h._kazan.activeSelf);
        GameManager.isAlindimi = false;
        Frames(12f, 1f);
        Assert.False(h._supurge.activeSelf || h._kazan.activeSelf);
    }

    [Fact]
    public void Old_plain_save_is_copied_once_with_its_notice()
    {
        // Values saved under the plain PlayerPrefs keys are copied into game state. The test
        // expects PARA 500 to come back as 1000, saved as "1000" under YeniPara.
        PlayerPrefs.SetInt("OyunailkGiris", 1);
        PlayerPrefs.SetInt("Level", 12);
        PlayerPrefs.SetInt("PARA", 500);
        PlayerPrefs.SetInt("CRYSTAL", 30);
        var fix = Wired(Add<GuncellemeProblemiSil>("Fix"));
        Frames();
        Assert.True(fix._guncellemeui.activeSelf);
        Assert.False(fix._isimyeri.activeSelf);
        Assert.Equal(12, GameManager._Level);
        Assert.Equal(30, GameManager._Crystal);
        Assert.Equal(1000, GameManager._Para);
        Assert.Equal("1000", EncryptedPlayerPrefs.GetString("YeniPara"));
        fix.ButtonOkay();
        Assert.False(fix._guncellemeui.activeSelf);

        // Once the copy has happened, a new instance shows no notice.
        var again = Wired(Add<GuncellemeProblemiSil>("Fix2"));
        Frames();
        Assert.False(again._guncellemeui.activeSelf);
    }

    [Fact]
    public void Exp_and_hour_are_saved_every_ten_seconds()
    {
        Add<ExpandTimeSave>("Saver");
        GameManager._Exp = 40;
        GunveSaat.saat = 13.9f;
        // Nothing is saved at 9 s. By 11 s Exp 40 is saved, and the hour 13.9 is stored as 13.
        Frames(9f, 1f);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("Exp"));
        Frames(2f, 1f);
        Assert.Equal(40, EncryptedPlayerPrefs.GetInt("Exp"));
        Assert.Equal(13, EncryptedPlayerPrefs.GetInt("SaatKac"));
    }

    [Theory]
    [InlineData("1234567890", "1.23 B", "1234567890")]
    [InlineData(null, "0 B", "0")]
    public void Number_tester_shortens_its_saved_number(string saved, string shown, string converted)
    {
        // "sss" holds the number as a string. For 1234567890 the text shows "1.23 B" and
        // _converted shows the raw digits. With no saved value, the texts read "0 B" and "0".
        if (saved != null) PlayerPrefs.SetString("sss", saved);
        var t = Obj("Number", null, typeof(Text), typeof(Numbertester));
        t.GetComponent<Numbertester>()._converted = Add<Text>("Converted");
        Frames();
        Assert.Equal(shown, t.GetComponent<Text>().text);
        Assert.Equal(converted, t.GetComponent<Numbertester>()._converted.text);
    }
}
