/*
 * Drives the main game screen through simulated frames and button presses, and checks the results
 * in static game fields, saved preferences and the notice text. The areas covered are tap-driven
 * mail jobs, game builds and trainings; cancelling; auto-clickers and crystals that finish a job;
 * hacker attacks; the day clock; levelling; the crystal price; idle and working visuals; the
 * level-seven prompts; and the anti-cheat flag. Most tests first call Screen, then put the game in
 * a state by setting static GameManager or Player fields, EncryptedPlayerPrefs keys or a mail job.
 * Only then do they tap, press or let frames pass. Tests that need saved values read at start-up
 * set those keys before calling Screen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainScreenTests : GameTest
{
    /// <summary>
    /// The GameManager that Screen builds. Tests read its progress bar, hack slider and panel
    /// objects through it.
    /// </summary>
    GameManager gm;
    Player player;
    /// <summary>
    /// Button whose click calls GameManager.TouchScreen. Tap presses it to stand for a tap on the
    /// work area.
    /// </summary>
    Button work;
    /// <summary>
    /// Reads the notice text. Screen assigns it, so it only works after Screen has run.
    /// </summary>
    Func<string> Notice;

    /// <summary>The main screen as Sahne lays it out: GameManager and what it points at, the character, notices, the day clock, levels and the skills.</summary>
    void Screen()
    {
        Sound();
        Notice = Notices();
        var character = Add<Animator>("MainKarakter0");
        gm = Add<GameManager>("GameManager");
        // Every reference is assigned before the first frame runs, so the GameManager's start-up
        // already finds them in place.
        gm.KarakterAnimasyon = character;
        gm.isilerleme = Add<Slider>("Bar");
        gm.HackSlider = Add<Slider>("HackBar");
        // The hack tests run against this 200-point defence bar. An attack is expected to start
        // with the bar at 90.
        gm.HackSlider.maxValue = 200;
        // These panels start inactive, so a test can assert that a press or an attack is what
        // opened them.
        gm._SetNameUi = Hidden("SetName");
        gm._Balloon = Hidden("Balloon");
        gm._BalloonGuide = Hidden("BalloonGuide");
        gm._FeedbackUi = Hidden("Feedback");
        gm.HackPage = Hidden("HackPage");
        gm.cancelsure = Hidden("CancelSure");
        gm.FireChar1 = Hidden("FireChar");
        gm.FireBar = Hidden("FireBar");
        work = Add<Button>("WorkArea");
        // A persistent listener is bound by method name, so pressing the button invokes
        // TouchScreen as the scene's own button would.
        work.onClick.AddPersistentListener(gm, "TouchScreen");
        player = Add<Player>("Player");
        Add<GunveSaat>("GunveSaat");
        Add<Experience>("Experience");
        GameManager.isim_Girilmismi = 1;
        // Runs 0.7 seconds of frames so every added component has started before the test acts.
        // The day-clock test counts on this 0.7 as well.
        Frames(0.7f);
    }

    /// <summary>
    /// Creates the named object and deactivates it before returning it.
    /// </summary>
    static GameObject Hidden(string name) { var go = Obj(name); go.SetActive(false); return go; }


    /// <summary>
    /// One press and then one frame per tap. Whatever a tap triggers on the next update, such as
    /// finishing a job, therefore happens before the following tap.
    /// </summary>
    void Tap(int times) { for (int i = 0; i < times; i++) { work.Press(); Frames(); } }

    /// <summary>
    /// Each call adds a fresh button named after the method, wires it to that GameManager method,
    /// and presses it once.
    /// </summary>
    void Press(string method) { var b = Add<Button>(method); b.onClick.AddPersistentListener(gm, method); b.Press(); }

    /// <summary>
    /// Writes each skill value to the encrypted prefs first. Gosterge is then called so the Player
    /// holds those values before any tap; the training test reads Player.MarketinSkill back as 3
    /// right after this.
    /// </summary>
    void Skills(params (string key, int value)[] skills)
    {
        foreach (var (key, value) in skills) EncryptedPlayerPrefs.SetInt(key, value);
        player.Gosterge();
    }

    /// <summary>
    /// Sets up a mail job as if it had been accepted: the job type, its unit count and its pay,
    /// with both job flags raised.
    /// </summary>
    static void Mail(int type, int units, int pay)
    {
        EncryptedPlayerPrefs.SetInt("MailType", type);
        EncryptedPlayerPrefs.SetInt("SonisUniti", units);
        EncryptedPlayerPrefs.SetInt("SonisParasi", pay);
        GameManager.isAlindimi = GameManager.EmailAlindimi = true;
    }

    /// <summary>
    /// With DesignSkill 1 on a type-2 mail of 25 units, the job is still held after five taps with
    /// the bar at 10. The sixth tap completes it. Completion pays 3000 (also saved as the string
    /// "3000"), adds 10 exp, 20 reputation and 20 pending coupons, and clears both flags in memory
    /// and in prefs. The notice prints the amount with a dot as the thousands separator.
    /// </summary>
    [Fact]
    public void Tapping_a_mail_job_pays_it_and_the_notice_tells_the_amount()
    {
        Screen();
        Skills(("DesignSkill", 1));
        Mail(2, 25, 3000);
        Tap(5);
        Assert.Equal(10, gm.isilerleme.value);
        Assert.True(GameManager.EmailAlindimi);
        Tap(1);
        Assert.Equal(3000, GameManager._Para);
        Assert.Equal("3000", EncryptedPlayerPrefs.GetString("YeniPara"));
        Assert.Equal(10, GameManager._Exp);
        Assert.Equal(20, GameManager._Reputation);
        Assert.Equal(20, CouponShopUi.alinacakCoupon);
        Assert.False(GameManager.isAlindimi || GameManager.EmailAlindimi);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("EmailAlindimi"));
        Assert.Equal("You Earn $3.000", Notice());
    }

    /// <summary>
    /// Each row gives a mail type, the click bonus, the bar value expected after one tap, and the
    /// expected bar maximum. The seven skills get distinct values 1 to 7, so the progress in a row
    /// shows which skill that type reads. The type-8 row with bonus 2 shows the bonus multiplying
    /// the gain.
    /// </summary>
    [Theory]
    [InlineData(0, 1, 1, 100)]
    [InlineData(1, 1, 2, 100)]
    [InlineData(2, 1, 6, 100)]
    [InlineData(4, 1, 4, 100)]
    [InlineData(5, 1, 7, 100)]
    [InlineData(6, 1, 8, 100)]
    [InlineData(7, 1, 5, 200)]
    [InlineData(8, 2, 6, 100)]
    public void A_mail_tap_adds_the_skill_of_its_type_times_the_click_bonus(int type, int bonus, int progress, int bar)
    {
        Screen();
        Skills(("GameDevSkill", 1), ("WebDesignSkill", 2), ("ModellingSkill", 3), ("HackSkill", 4),
            ("DesignSkill", 5), ("ManagementSkill", 6), ("MarketingSkill", 7));
        // A static setting; it is set after Screen and before the only tap.
        RewardBonuses.DoubleClickBonus = bonus;
        Mail(type, 250, 3000);
        Tap(1);
        Assert.Equal(progress, gm.isilerleme.value);
        Assert.Equal(bar, gm.isilerleme.maxValue);
    }

    /// <summary>
    /// With CharSpeed 1 and GameDevSkill 3, three taps leave the build running and the fourth
    /// completes it. This first game is saved with suffix 1 (name and cost as strings), the game
    /// count becomes 1, and the next id saved is 2. The build also gives 100 reputation and 120
    /// pending coupons.
    /// </summary>
    [Fact]
    public void Tapping_a_game_build_saves_the_game_under_the_current_id()
    {
        Screen();
        Skills(("CharSpeed", 1), ("GameDevSkill", 3));
        EncryptedPlayerPrefs.SetInt("SonOyunMaliyeti", 10);
        GameManager.appname = "Cats";
        GameManager.isAlindimi = GameManager.OyunYapiliyor = true;
        Tap(3);
        Assert.True(GameManager.OyunYapiliyor);
        Tap(1);
        Assert.False(GameManager.OyunYapiliyor || GameManager.isAlindimi);
        Assert.Equal("Cats", EncryptedPlayerPrefs.GetString("ApplicationName1"));
        Assert.Equal("10", EncryptedPlayerPrefs.GetString("GiderlerApp1"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("YapilanToplamOyun"));
        Assert.Equal(1, GameManager.AktifOyun);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("SonAppid"));
        Assert.Equal(100, GameManager._Reputation);
        Assert.Equal(120, CouponShopUi.alinacakCoupon);
        Assert.Equal("Game Created.", Notice());
    }

    [Fact]
    public void Tapping_a_training_raises_the_skill_by_two_at_once()
    {
        Screen();
        Skills(("CharSpeed", 4), ("MarketingSkill", 3));
        // EgitimTipi names the pref key the training raises; here it is the marketing skill.
        EncryptedPlayerPrefs.SetString("EgitimTipi", "MarketingSkill");
        EncryptedPlayerPrefs.SetInt("SonEgitimFiyati", 30);
        EncryptedPlayerPrefs.SetInt("EgitimNumarasi", 1);
        GameManager.isAlindimi = GameManager.EgitimYapiliyor = true;
        Tap(2);
        // After two taps the skill is still 3. The gain only arrives when the training completes.
        Assert.Equal(3, Player.MarketinSkill);
        Tap(1);
        Assert.False(GameManager.EgitimYapiliyor);
        Assert.Equal(5, EncryptedPlayerPrefs.GetInt("MarketingSkill"));
        Assert.Equal(5, Player.MarketinSkill);
        Assert.Equal(50, GameManager._Reputation);
        Assert.Equal("Education Completed.", Notice());
    }

    /// <summary>
    /// The keys are set before Screen so the GameManager loads them at start-up. A saved progress
    /// of 5 restores the bar at 5 out of 10 instead of starting at zero.
    /// </summary>
    [Fact]
    public void A_reload_keeps_a_running_training_bar_where_it_was()
    {
        EncryptedPlayerPrefs.SetInt("SonEgitimFiyati", 30);
        EncryptedPlayerPrefs.SetInt("EgitimNumarasi", 1);
        EncryptedPlayerPrefs.SetInt("ArticiSave", 5);
        GameManager.isAlindimi = GameManager.EgitimYapiliyor = true;
        Screen();
        Assert.Equal(10, gm.isilerleme.maxValue);
        Assert.Equal(5, gm.isilerleme.value);
    }

    /// <summary>
    /// SureOpen toggles the confirmation panel, so two presses leave it shut and a third opens it.
    /// CancelJob then closes the panel, clears the job flags in memory and prefs, resets the saved
    /// progress to 0, and pays nothing.
    /// </summary>
    [Fact]
    public void Cancelling_asks_first_then_drops_the_running_job()
    {
        Screen();
        Mail(1, 250, 3000);
        Tap(2);
        Press("SureOpen");
        Press("SureOpen");
        Assert.False(gm.cancelsure.activeSelf);
        Press("SureOpen");
        Assert.True(gm.cancelsure.activeSelf);
        Press("CancelJob");
        Assert.False(gm.cancelsure.activeSelf);
        Assert.False(GameManager.isAlindimi || GameManager.EmailAlindimi);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("isAlindimi"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("ArticiSave"));
        Assert.Equal(0, GameManager._Para);
    }

    [Fact]
    public void Auto_clicker_machines_finish_a_job_without_taps()
    {
        Screen();
        // Set after Screen; within ten seconds of frames the machines finish a 500-unit mail and
        // pay its 700 with no tap at all.
        itemSahneAyarlamasi.Machines = 1;
        Skills(("ktoMachines", 19));
        Mail(0, 500, 700);
        Frames(10);
        Assert.Equal(700, GameManager._Para);
        Assert.False(GameManager.isAlindimi);
    }

    /// <summary>
    /// Puts both glitch effects on one camera object, disabled, so the test can see an attack
    /// switch them on and its end switch them off. _HackUi is the same page object the GameManager
    /// shows.
    /// </summary>
    HackEffects Glitch()
    {
        var fx = Add<HackEffects>("Camera");
        fx._analog = fx.gameObject.AddComponent<AnalogGlitch>();
        fx._digital = fx.gameObject.AddComponent<DigitalGlitch>();
        fx._analog.enabled = fx._digital.enabled = false;
        fx._HackUi = gm.HackPage;
        return fx;
    }

    [Fact]
    public void A_hacker_attack_is_repelled_by_tapping_the_bar_empty()
    {
        Screen();
        var fx = Glitch();
        GameManager._Para = 1000;
        // Ten hack days with money on hand start an attack within 0.2 seconds. The attack saves
        // Hacked as 1, opens the page and sets the bar to 90.
        GunveSaat.hackday = 10;
        Frames(0.2f);
        Assert.True(GameManager.Hacked);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("Hacked"));
        Assert.True(gm.HackPage.activeSelf);
        Assert.Equal(90, gm.HackSlider.value);
        Assert.True(fx._analog.enabled && fx._digital.enabled);
        // Each pass presses the work button twice (once directly and once inside Tap) and then
        // runs a frame. The loop is capped at 200 passes and stops as soon as the attack ends.
        for (int i = 0; i < 200 && GameManager.Hacked; i++) { work.Press(); Tap(1); }
        Assert.False(GameManager.Hacked);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("Hacked"));
        Assert.Equal("Trojan Found and Deleted", Notice());
        Assert.Equal(1000, GameManager._Para);
        Frames();
        Assert.False(fx._analog.enabled || fx._digital.enabled);
    }

    /// <summary>
    /// The attack is raised directly. One tap and one frame come first; then 40 idle seconds let
    /// the bar fill, and a last tap ends the attack. Positive money is halved (1000 to 500),
    /// negative money stays at -100, and paracalindi records the theft.
    /// </summary>
    [Theory]
    [InlineData(1000, 500)]
    [InlineData(-100, -100)]
    public void A_full_defence_bar_takes_half_of_positive_money(double money, double left)
    {
        Screen();
        GameManager._Para = money;
        GameManager.Hacked = true;
        Frames();
        Tap(1);
        Frames(40);
        Tap(1);
        Assert.False(GameManager.Hacked);
        Assert.Equal(left, GameManager._Para);
        Assert.True(GameManager.paracalindi);
        Assert.Equal("HACKED!", Notice());
    }

    /// <summary>
    /// Rows: with 9 hack days and no security there is no attack and the counter stays at 9. With
    /// 10 days but 100 security there is still no attack, and the counter drops to 0.
    /// </summary>
    [Theory]
    [InlineData(9, 0, 9)]
    [InlineData(10, 100, 0)]
    public void No_attack_before_ten_hack_days_nor_through_full_security(int days, int security, int daysLeft)
    {
        Screen();
        GunveSaat.hackday = days;
        GameManager.Securityyuzdesi = security;
        Frames(1);
        Assert.False(GameManager.Hacked);
        Assert.False(gm.HackPage.activeSelf);
        Assert.Equal(daysLeft, GunveSaat.hackday);
    }

    [Fact]
    public void The_day_clock_counts_hours_and_a_new_day_shrinks_the_fans()
    {
        Screen();
        var clock = Add<saatigoster>("DayClock");
        clock._slider = Add<Slider>("DaySlider");
        clock._timer = Add<Text>("HoursLeft");
        GameManager.Fan = 1900;
        // Thirty one-second frames. The slider's 30.7 is these 30 plus the 0.7 that Screen already
        // ran, on a 140-hour day.
        Frames(30, 1);
        Assert.Equal(140, clock._slider.maxValue);
        Assert.Equal(30.7f, clock._slider.value, 3);
        Assert.Equal("110", clock._timer.text);
        Assert.Equal(1900, GameManager.Fan);
        // 111 more seconds take the clock past 140 and start day 1, saved as KacinciGun. The new
        // day lowers the fans from 1900 to 1880, saved as a string.
        Frames(111, 1);
        Assert.Equal(1, GunveSaat.DailyGun);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("KacinciGun"));
        Assert.Equal(1880, GameManager.Fan);
        Assert.Equal("1880", EncryptedPlayerPrefs.GetString("PlayerFan"));
    }

    [Fact]
    public void Experience_sets_up_the_first_launch_then_levels_up_once_at_a_time()
    {
        // These are set before Screen so Experience finds a first launch. It clears the flag,
        // saves it as 1 and saves the 550 maximum.
        GameManager.OyunailkGirismi = true;
        GameManager._MaxExp = 550;
        GameManager._Level = 1;
        Screen();
        Assert.False(GameManager.OyunailkGirismi);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("OyunailkGirismi"));
        Assert.Equal(550, EncryptedPlayerPrefs.GetInt("MaxExp"));
        // 600 exceeds the 550 maximum, so this level-up gives level 2, a maximum doubled to 1100,
        // exp reset to 0, 10 crystals and a hack day.
        GameManager._Exp = 600;
        Frames(0.3f);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("Level"));
        Assert.Equal(1100, GameManager._MaxExp);
        Assert.Equal(0, GameManager._Exp);
        Assert.Equal(10, GameManager._Crystal);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("HackDay"));
        Assert.Equal("Level UP", Notice());
        // 5000 is far above the next maximum, yet after one second the level is still 2 and it
        // reaches 3 only after three more. Levels are gained one at a time, not all at once.
        GameManager._Exp = 5000;
        Frames(1);
        Assert.Equal(2, GameManager._Level);
        Frames(3);
        Assert.Equal(3, GameManager._Level);
    }

    /// <summary>
    /// The price button needs both a Button and an Animator on its object. Its click is bound to
    /// Btcharca by name.
    /// </summary>
    BtctoFull Btc()
    {
        var b = Obj("BtcFull", null, typeof(Button), typeof(Animator)).AddComponent<BtctoFull>();
        b.btcyazisi = Add<Text>("BtcPrice");
        b.GetComponent<Button>().onClick.AddPersistentListener(b, "Btcharca");
        return b;
    }

    /// <summary>
    /// After one tap on a 250-unit mail the price reads 3. Pressing it spends exactly 3 of the 50
    /// crystals, and the job pays its 400 within 0.4 seconds.
    /// </summary>
    [Fact]
    public void Crystals_finish_the_job_at_once()
    {
        Screen();
        var full = Btc();
        GameManager._Crystal = 50;
        Mail(0, 250, 400);
        Tap(1);
        Frames(0.2f);
        Assert.Equal("3", full.btcyazisi.text);
        full.GetComponent<Button>().Press();
        Assert.Equal(47, GameManager._Crystal);
        Frames(0.4f);
        Assert.Equal(400, GameManager._Para);
        Assert.False(GameManager.isAlindimi);
    }

    /// <summary>
    /// Row values: whether a game build runs (otherwise a 2500-unit mail), the level, the crystals
    /// held, the price shown and whether the button can be pressed. The same mail costs 39 at level
    /// 1 but 19 at level 7, where 19 crystals still leave it unpressable. A build costing 1000
    /// shows 11.
    /// </summary>
    [Theory]
    [InlineData(false, 1, 40, "39", true)]
    [InlineData(false, 7, 19, "19", false)]
    [InlineData(true, 1, 12, "11", true)]
    public void The_crystal_price_follows_the_remaining_bar_and_the_level(bool game, int level, int crystals, string price, bool buyable)
    {
        // Set before Screen so the level is in place at start-up.
        GameManager._Level = level;
        Screen();
        var full = Btc();
        GameManager._Crystal = crystals;
        EncryptedPlayerPrefs.SetInt("SonOyunMaliyeti", 1000);
        if (game) GameManager.isAlindimi = GameManager.OyunYapiliyor = true;
        else Mail(0, 2500, 400);
        Tap(1);
        Frames(0.2f);
        Assert.Equal(price, full.btcyazisi.text);
        Assert.Equal(buyable, full.GetComponent<Button>().interactable);
    }

    /// <summary>
    /// With no job the idle pose shows and the bar, working pose and tap guide are hidden. A mail
    /// job swaps them. Earning 5 exp saves TapGuideM2 as 1 and destroys the tap guide component.
    /// Unity's overloaded equality makes a destroyed component compare equal to null. CancelJob
    /// returns to idle.
    /// </summary>
    [Fact]
    public void The_main_screen_shows_whether_a_job_runs()
    {
        Screen();
        var top = Add<TopAreaText>("TopArea");
        var bar = Obj("AreaBar", top.gameObject);
        var anim = Add<AnimationControlsSahne>("Animations");
        anim._idlework1 = Obj("Idle");
        anim._idleworknorepeat = Obj("IdleOnce");
        anim._sinirlenme = Obj("Angry");
        anim._working = Obj("Working");
        var guide = Add<tapguide>("TapGuide");
        guide.guide = Obj("TapHere");
        Frames(0.5f);
        Assert.False(bar.activeSelf || anim._working.activeSelf || guide.guide.activeSelf);
        Assert.True(anim._idlework1.activeSelf);
        Mail(0, 250, 100);
        Frames(0.5f);
        Assert.True(bar.activeSelf && anim._working.activeSelf && guide.guide.activeSelf);
        Assert.False(anim._idlework1.activeSelf);
        GameManager._Exp = 5;
        Frames(0.5f);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("TapGuideM2"));
        Assert.True(guide == null);
        Press("CancelJob");
        Frames();
        Assert.False(bar.activeSelf || anim._working.activeSelf);
        Assert.True(anim._idlework1.activeSelf);
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void Level_seven_asks_for_feedback_once_and_the_balloon_leaves_for_the_map(int given, bool asked)
    {
        // With Feedlendi 0 the feedback panel opens at level seven; with 1 it stays shut. Either
        // way Exp is 1 after start-up.
        EncryptedPlayerPrefs.SetInt("Feedlendi", given);
        itemSahneAyarlamasi.balon = 1;
        GameManager._Level = 7;
        Screen();
        Assert.Equal(asked, gm._FeedbackUi.activeSelf);
        Assert.Equal(1, GameManager._Exp);
        Assert.True(gm._Balloon.activeSelf);
        Press("GoBalloonGuide");
        // The balloon guide also raises the shared background flag. GoBalloon loads the MapBaloon
        // scene by the next frame.
        Assert.True(gm._BalloonGuide.activeSelf && BackgroundAktif.Aktif);
        Press("GoBalloon");
        Frames();
        Assert.Equal("MapBaloon", Engine.LoadedScene);
    }

    [Fact]
    public void The_anti_cheat_flag_is_set_once_and_survives_a_restart()
    {
        // Money above 2,000,000 together with reputation above 100,000 gets the flag within one
        // frame.
        GameManager._Para = 2000001;
        GameManager._Reputation = 100001;
        Add<HackerChecker>("HackerChecker");
        Frames();
        Assert.True(HackerChecker.hackTheMack);
        // Resetting the engine and reloading PlayerPrefs mimics a restart. With the static flag
        // and the money cleared, a new checker still sets the flag, so it comes back from the
        // saved prefs.
        Engine.Reset();
        PlayerPrefs.Reload();
        HackerChecker.hackTheMack = false;
        GameManager._Para = 0;
        Add<HackerChecker>("HackerChecker");
        Frames();
        Assert.True(HackerChecker.hackTheMack);
    }

    [Theory]
    [InlineData(0, 50)]
    [InlineData(1, 0)]
    public void A_player_on_a_later_map_or_past_day_fifty_is_not_flagged(int map, int day)
    {
        // Rows: map 0 on day 50, and map 1 on day 0. Neither gets the flag, and emaGudeM stays 0
        // in the prefs.
        GameManager._Para = 2000001;
        GameManager._Reputation = 100001;
        GameManager._MapPlace = map;
        GunveSaat.DailyGun = day;
        Add<HackerChecker>("HackerChecker");
        Frames();
        Assert.False(HackerChecker.hackTheMack);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("emaGudeM"));
    }
}
