/*
 * Tests scene navigation: bottom-bar buttons that load scenes or toggle panels, starting over
 * after a loss, the balloon reset that moves the player to the next map, and the disco scene's
 * paid clicks and one-time guide. Wire gives a component the objects a scene would hand it, by
 * creating an object for each unset public field. Disco registers the Disko scene builder and the
 * gun asset and then loads the scene. The builder captures the new DansManager and the notice
 * reader on every load. SceneLoad both requests a scene and completes the load at once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NavigationTests : GameTest
{
    static Text T(string name) { return Add<Text>(name); }

    /// <summary>Fills each unset object or component field with a new object of that name, as the scene wires it.</summary>
    static T Wire<T>(T mb) where T : Component
    {
        // GetFields without flags lists public fields, static and instance alike. A field that is
        // already set is left as it is.
        foreach (var f in typeof(T).GetFields())
        {
            if (f.GetValue(mb) != null) continue;
            // GameObject fields get a new object named after the field. Non-script component
            // fields, such as Text or Animator, get an object carrying that component.
            // MonoBehaviour fields stay null for the test to fill.
            if (f.FieldType == typeof(GameObject)) f.SetValue(mb, Obj(f.Name));
            else if (typeof(Component).IsAssignableFrom(f.FieldType) && !typeof(MonoBehaviour).IsAssignableFrom(f.FieldType)) f.SetValue(mb, Obj(f.Name, null, f.FieldType).GetComponent(f.FieldType));
        }
        return mb;
    }

    /// <summary>
    /// The Email and AppSystems objects are created before BottomButtons, so they exist when it
    /// starts. Each call builds a new bar and runs a frame.
    /// </summary>
    static BottomButtons Bar()
    {
        Obj("Email");
        Obj("AppSystems");
        var bar = Wire(Add<BottomButtons>("BottomButtons"));
        Frames();
        return bar;
    }

    static DeadManager Dead()
    {
        var dm = Wire(Add<DeadManager>("DeadManager"));
        Frames();
        return dm;
    }

    /// <summary>The disco scene: its music player, the dancers, the character's hands and the gun prefab.</summary>
    DansManager dans;
    Func<string> notice;

    /// <summary>
    /// The builder runs on each load of Disko. The guides start hidden so the test can see
    /// DansManager open them on a first visit. The gun asset, with a flame child and a particle
    /// child, is registered under the path the scene loads it from.
    /// </summary>
    void Disco()
    {
        Engine.RegisterScene("Disko", () =>
        {
            notice = Notices();
            var music = Wire(Add<SoundManagerDisco>("DiskoMuzik"));
            var dm = dans = Wire(Add<DansManager>("DansManager"));
            dm._Guides.SetActive(false);
            dm.diskomuzik = music.gameObject;
            dm.Canvas.AddComponent<Animator>();
            var guide = Wire(dm._Guides.AddComponent<DansGuide>());
            guide._guide2.SetActive(false);
            Obj("MainKarakter0", null, typeof(Animator));
            Obj("SagEl");
            Obj("SolEl");
        });
        var gun = Obj("gun");
        Obj("alev", gun);
        Obj("eff", gun, typeof(ParticleSystem));
        Engine.RegisterAsset("Dans/dollargunSagEl", gun);
        Engine.Flush();
        SceneLoad("Disko");
        Frames(1.5f);
    }

    /// <summary>
    /// Parses a pref stored as a string, giving 0 when the key is missing or not a number.
    /// </summary>
    static long Saved(string key) { return long.TryParse(EncryptedPlayerPrefs.GetString(key), out var v) ? v : 0; }

    static void SceneLoad(string name)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(name);
        Engine.LoadNow();
    }

    [Fact]
    public void Bottom_bar_and_scene_buttons_load_their_scenes()
    {
        Sound();
        GameManager._Exp = 30;
        GunveSaat.saat = 12.5f;
        // Pairs of bar handler and the scene it must load. Several pages share a scene; Statsapp
        // and GameDev both lead to Games.
        var pages = new[] { ("Createapp", "CreateGames"), ("Statsapp", "Games"), ("HireCalisanPage", "Freelancers"), ("MiningPage", "Mining"),
            ("GameDev", "Games"), ("Map", "Map"), ("investSimdilikPage", "invest"), ("ShopOpen", "eShop") };
        foreach (var (method, scene) in pages)
        {
            Btn(method, Bar(), method).Press();
            Engine.LoadNow();
            Assert.Equal(scene, Engine.LoadedScene);
        }
        // Leaving through the bar saved the 30 exp. Opening the shop saved shoptiklandi as 1.
        Assert.Equal(30, EncryptedPlayerPrefs.GetInt("Exp"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("shoptiklandi"));

        // At 20.5 o'clock, going to Disko saves the whole hour, 20, as SaatKac.
        GunveSaat.saat = 20.5f;
        var go = Obj("GoDisko", null, typeof(Button), typeof(GoLevel));
        go.GetComponent<GoLevel>().LevelName = "Disko";
        Frames();
        go.GetComponent<Button>().Press();
        Engine.LoadNow();
        Assert.Equal("Disko", Engine.LoadedScene);
        Assert.Equal(20, EncryptedPlayerPrefs.GetInt("SaatKac"));
    }

    /// <summary>
    /// The leaderboard opens together with the background flag, and the trainings page replaces it.
    /// The menu opens, and the booster closes all three.
    /// </summary>
    [Fact]
    public void Bottom_bar_panels_toggle_and_the_timer_stays_shut_at_top_speed()
    {
        Sound();
        var bar = Bar();
        Btn("Leader", bar, "LeaderBoardPage").Press();
        Assert.True(bar.LeaderBoard.activeSelf && BackgroundAktif.Aktif);
        Btn("Egitim", bar, "EgitimlerPage").Press();
        Assert.True(bar.Egitimler.activeSelf && !bar.LeaderBoard.activeSelf);
        Btn("Menu", bar, "MenuBut").Press();
        Assert.True(bar.Menu.activeSelf);
        Btn("Booster", bar, "BoosterOpen").Press();
        Assert.False(bar.Menu.activeSelf || bar.Egitimler.activeSelf || bar.LeaderBoard.activeSelf);

        // The timer button opens the day-speed panel beside its own handler.
        var speed = Wire(Add<GunUpgrade>("GunUpgrade"));
        speed.OpenUpg.SetActive(false);
        Frames();
        var timer = Btn("Timer", bar, "TimerOpen");
        // A second listener on the same button, so one press runs TimerOpen and then OpenNow.
        timer.onClick.AddPersistentListener(speed, "OpenNow");
        bar.Menu.SetActive(true);
        timer.Press();
        Assert.True(speed.OpenUpg.activeSelf && !bar.Menu.activeSelf);

        speed.OpenUpg.SetActive(false);
        bar.Menu.SetActive(true);
        BackgroundAktif.Aktif = false;
        // At the top level 4 the timer press opens nothing, leaves the background flag off and
        // keeps the menu open.
        GunUpgrade.Gunxnow = 4;
        EncryptedPlayerPrefs.SetInt("ZmnTommy", 4);
        timer.Press();
        Assert.False(speed.OpenUpg.activeSelf || BackgroundAktif.Aktif);
        Assert.True(bar.Menu.activeSelf);
    }

    [Fact]
    public void Starting_over_clears_the_save_and_the_statics()
    {
        EncryptedPlayerPrefs.SetInt("Level", 9);
        EncryptedPlayerPrefs.SetString("YeniPara", "5000");
        GameManager._Crystal = 900;
        GameManager._Para = 5000;
        Player.HackSkill = 6;
        GunveSaat.DailyGun = 12;
        MiningManager.aktifmakine = 4;
        CharacterChooser.choosen = 3;
        // Save keys and static fields are set before the DeadManager starts. Starting over loads
        // Loading, wipes the saved keys and brings all six statics to zero.
        var dm = Dead();
        Btn("StartOver", dm, "Startover").Press();
        Frames(0.3f);
        Assert.Equal("Loading", Engine.LoadedScene);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("Level"));
        Assert.Equal("", EncryptedPlayerPrefs.GetString("YeniPara"));
        Assert.Equal(0, GameManager._Crystal + GameManager._Para + Player.HackSkill + GunveSaat.DailyGun + MiningManager.aktifmakine + CharacterChooser.choosen);
    }

    [Fact]
    public void Balloon_prestige_keeps_its_values_and_starts_the_next_map()
    {
        // Three scenes are registered: the balloon map that resets the save, Loading, and Sahne,
        // whose map objects start inactive so ArkaplanAyarla's choice can be seen.
        Engine.RegisterScene("MapBaloon", () => { Obj("TopCanvasStatic"); Add<BaloonResetLoad>("BaloonResetLoad"); });
        Engine.RegisterScene("Loading", () => Add<LoadingManager>("Loading"));
        GameObject map1 = null;
        Engine.RegisterScene("Sahne", () =>
        {
            var maps = Obj("Arkaplan");
            Obj("map0", maps).SetActive(false);
            map1 = Obj("map1", maps);
            map1.SetActive(false);
            maps.AddComponent<ArkaplanAyarla>();
        });
        GameManager._Para = 90000;
        GameManager._Crystal = 77;
        GameManager._Coupon = 40;
        CouponShopUi.alinacakCoupon = 5;
        CouponShopUi.MailEarningCouponYuzde = 15;
        GameManager._Reputation = 300;
        CharacterChooser.choosen = 2;
        GunUpgrade.Gunxnow = 2;
        GunveSaat.DailyGun = 30;
        EncryptedPlayerPrefs.SetInt("Dilimiz", 3);
        EncryptedPlayerPrefs.SetInt("MiningMachine", 4);
        EncryptedPlayerPrefs.SetInt("itemBalon", 1);
        EncryptedPlayerPrefs.SetInt("Level", 12);
        var manager = Obj("GameManager");
        // The object is inactive, so the GameManager's own start-up never runs and only GoBalloon
        // acts.
        manager.SetActive(false);
        Btn("Balloon", manager.AddComponent<GameManager>(), "GoBalloon").Press();
        Engine.LoadNow();
        Assert.Equal("MapBaloon", Engine.LoadedScene);

        // Within 3.5 seconds the reset goes through Loading back to Sahne. Crystals, reputation,
        // coupon percent, character, language, machines, day speed and day count are kept. Coupons
        // become 40 plus the 5 pending, 45, saved as tarlaQ. The balloon item is cleared, level
        // and money restart at 1 and 1000, and map 1 is shown.
        Frames(3.5f);
        Assert.Equal("Sahne", Engine.LoadedScene);
        Assert.Equal(77, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal("45", EncryptedPlayerPrefs.GetString("tarlaQ"));
        Assert.Equal("300", EncryptedPlayerPrefs.GetString("KarmaRp"));
        Assert.Equal(15, EncryptedPlayerPrefs.GetInt("mailCouponYuzde"));
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("AktifChar"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("MapPlacement"));
        Assert.Equal(3, EncryptedPlayerPrefs.GetInt("Dilimiz"));
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("MiningMachine"));
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("ZmnTommy"));
        Assert.Equal(30, EncryptedPlayerPrefs.GetInt("KacinciGun"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("itemBalon"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("Level"));
        Assert.Equal(1000, GameManager._Para);
        Assert.Equal((1, 77, 45L), (GameManager._MapPlace, GameManager._Crystal, GameManager._Coupon));
        Assert.True(map1.activeSelf);
    }

    [Fact]
    public void Disco_clicks_cost_50_and_speed_the_crowd_and_the_clock()
    {
        Sound();
        // Twenty clicks at 50 each spend 1000 of the 1030, leaving 30. Meanwhile the crowd speeds
        // to 1.4 and the clock moves from 10 to 11.2.
        GameManager._Para = 1030;
        GunveSaat.saat = 10;
        Disco();
        var dm = dans;
        var click = Btn("Dans", dm, "DansClick");
        for (int i = 0; i < 20; i++) { click.Press(); Frames(0.1f); }
        Assert.Equal(30, GameManager._Para);
        Assert.Equal(1.4f, dm._insanlar.speed, 3);
        Assert.Equal(11.2f, GunveSaat.saat, 3);
        Assert.True(dm._kalabalik.activeSelf);
        // Lucky clicks paid crystals, coupons or reputation, each saved.
        long won = GameManager._Crystal + GameManager._Coupon + GameManager._Reputation;
        Assert.True(won > 0);
        // Crystals are saved as an int, while coupons and reputation are saved as strings, so the
        // two sides are summed from different pref types.
        Assert.Equal(won, EncryptedPlayerPrefs.GetInt("CRYSTAL") + Saved("tarlaQ") + Saved("KarmaRp"));

        // After 0.6 idle seconds the money is saved and the crowd hides. The next click finds 30
        // short of 50 and is refused with a notice.
        Frames(0.6f);
        Assert.Equal("30", EncryptedPlayerPrefs.GetString("YeniPara"));
        Assert.False(dm._kalabalik.activeSelf);
        click.Press();
        Frames(0.3f);
        Assert.Equal(30, GameManager._Para);
        Assert.Equal("Need more money!!", notice());

        Btn("Exit", dm, "Diskocikis").Press();
        Frames();
        Assert.Equal("Sahne", Engine.LoadedScene);
        // Leaving returns to Sahne and destroys the disco music player, so its static instance
        // reads as null.
        Assert.True(SoundManagerDisco.instance == null);
    }

    [Fact]
    public void Disco_guide_shows_once()
    {
        Sound();
        Disco();
        var dm = dans;
        Assert.True(dm._Guides.activeSelf);
        var guide = dm._Guides.GetComponent<DansGuide>();
        // Guide1 shows the second page and hides the first. Guide2 closes the guide.
        Btn("Next", guide, "Guide1").Press();
        Assert.True(guide._guide2.activeSelf && !dm._Guides.activeSelf);
        Btn("Close", guide, "Guide2").Press();

        // Reloading builds a new DansManager, and it keeps its guides hidden because the guide has
        // been seen once.
        SceneLoad("Disko");
        Frames();
        Assert.NotSame(dm, dans);
        Assert.False(dans._Guides.activeSelf);
    }
}
