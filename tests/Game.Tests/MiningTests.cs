/*
 * Tests crystal mining: upgrading the machines' rate, buying machines and their payout on each new
 * day, offline earnings offered at start-up, and day-speed levels that shorten the day. Before any
 * test runs, a module initializer sends HttpClient traffic through the address TimeServer.Start
 * returns, so time requests made during start-up reach that server. Upgrader and DaySpeed build
 * the upgrade components with their texts wired in. Offline goes through Loading into Sahne, where
 * the offline panel is built.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// ModuleInitializer runs once when the test assembly loads. DefaultProxy applies to every
/// HttpClient that sets no proxy of its own.
/// </summary>
static class TimeServerSetting
{
    // The time server's host is pointed at the stand-in before any request of the run.
    [ModuleInitializer]
    internal static void Point() { HttpClient.DefaultProxy = new WebProxy(TimeServer.Start()); }
}

public class MiningTests : GameTest
{
    /// <summary>
    /// Shorthand that adds a Text object under the given name.
    /// </summary>
    static Text T(string name) { return Add<Text>(name); }

    /// <summary>
    /// Wires every text the upgrader writes. UpgEff starts inactive so a successful upgrade can be
    /// seen turning it on.
    /// </summary>
    static UpgradeBtc Upgrader()
    {
        var up = Add<UpgradeBtc>("UpgradeBtc");
        up._baslik = T("baslik"); up.BtcText = T("BtcText"); up.kacx = T("kacx"); up.buttonText = T("buttonText");
        up.subtitle = T("subtitle"); up.gunlukaktifkazanc = T("gunluk");
        up.UpgEff = Obj("UpgEff"); up.UpgEff.SetActive(false);
        return up;
    }

    /// <summary>
    /// A starting price of 100 is what the label shows as "100 Btc" and what a 99-crystal purchase
    /// fails to meet.
    /// </summary>
    static GunUpgrade DaySpeed()
    {
        var gu = Add<GunUpgrade>("GunUpgrade");
        gu.baslangicucreti = 100; gu._gunX = T("gunX"); gu._fiyat = T("fiyat"); gu.OpenUpg = Obj("OpenUpg");
        return gu;
    }

    /// <summary>The start: Loading, then Sahne with the day clock, TimeSave and the offline panel; six frames of the given length.</summary>
    static OfflineBtcEarnings Offline(float frame = 0.1f)
    {
        // Assigned only inside the Sahne builder, so this stays null until the loader has moved on
        // from Loading to Sahne.
        OfflineBtcEarnings off = null;
        Engine.RegisterScene("Loading", () => Add<LoadingManager>("Loading"));
        Engine.RegisterScene("Sahne", () =>
        {
            Add<GunveSaat>("GunveSaat");
            Add<TimeSave>("TimeSave");
            off = Add<OfflineBtcEarnings>("OfflineBtc");
            off._collectarea = Obj("CollectArea");
            off._parasi = T("parasi");
            // The collect button is parented to the collect area, so the test can find it later
            // with GetComponentInChildren.
            Btn("Collect", off, "Collectit", off._collectarea);
        });
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        Engine.LoadNow();
        // Six frames of the given step. With 0.5-second frames that is 3 seconds, so the run still
        // covers a server answer that arrives after 0.4 seconds.
        Frames(6 * frame, frame);
        return off;
    }

    [Fact]
    public void Upgrade_the_mining_machines()
    {
        // Five machines and 400 crystals. The upgrade is priced at 350 and the current rate shows
        // %10.
        EncryptedPlayerPrefs.SetInt("MiningMachine", 5);
        GameManager._Crystal = 400;
        EncryptedPlayerPrefs.SetInt("CRYSTAL", 400);
        var lang = Add<MiningLanguage>("MiningLanguage");
        lang._1machine = T("1machine"); lang.activemac = T("activemac"); lang.dailyrev = T("dailyrev");
        lang.activebtc = T("activebtc"); lang.upgradetext = T("upgradetext");
        var show = Add<ShowCrstal>("Crystal");
        show._Crystal = T("CrystalText");
        show._miner = Add<MiningManager>("MiningManager");
        var up = Upgrader();
        Frames();
        Assert.Equal("Daily Revenue", lang.dailyrev.text);
        Assert.Equal("1 Machine", lang._1machine.text);
        Assert.Equal("Crsytal : *400", show._Crystal.text);
        Assert.Equal("350 BTC", up.BtcText.text);
        Assert.Equal("%10", up.kacx.text);

        Btn("Upgrade", up, "ButtonUpg").Press();

        // The upgrade spent 350 of the 400 crystals, both in memory and in the saved CRYSTAL key.
        Assert.Equal(50, GameManager._Crystal);
        Assert.Equal(50, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal("%20", up.kacx.text);
        Assert.Equal("55", up.gunlukaktifkazanc.text);
        Assert.True(up.UpgEff.activeSelf);

        // The second upgrade gives the 20 percent its label promised.
        GameManager._Crystal = 400;
        Btn("Upgrade2", up, "ButtonUpg").Press();
        Assert.Equal(20, EncryptedPlayerPrefs.GetInt("MakineXi"));
        Assert.Equal("%30", up.kacx.text);
        Assert.Equal("60", up.gunlukaktifkazanc.text);
    }

    /// <summary>
    /// With 800 crystals, two purchases leave 100 and save 2 machines. The third press is refused
    /// with a notice and the crystals stay at 100.
    /// </summary>
    [Fact]
    public void Machines_are_bought_for_crystals_and_pay_each_day()
    {
        Sound();
        var notice = Notices();
        EncryptedPlayerPrefs.SetInt("MakineXi", 10);
        GameManager._Crystal = 800;
        Add<GunveSaat>("GunveSaat");
        var miner = Add<MiningManager>("MiningManager");
        var buy = Btn("1Machine", miner, "MakineAl");
        Frames();
        buy.Press();
        buy.Press();
        Assert.Equal(100, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("MiningMachine"));
        buy.Press();
        Frames();
        Assert.Equal(100, GameManager._Crystal);
        Assert.Equal("Need more money!!", notice());

        // 141 seconds in half-second steps pass the 140-hour day, so one payout of 22 lifts the
        // crystals from 100 to 122.
        Frames(141f, 0.5f);
        Assert.Equal(122, GameManager._Crystal);
        Assert.Equal("22 Bitcoin Collected", notice());

        // After Quit, a new MiningManager reads the two machines back from the saved prefs.
        Quit();
        Add<MiningManager>("MiningManager");
        Frames();
        Assert.Equal(2, MiningManager.aktifmakine);
    }

    [Fact]
    public void Mining_pays_each_new_day()
    {
        Sound();
        var notice = Notices();
        // Five machines at rate 20 pay 60 on the first new day, so 7 crystals become 67 and the
        // crystal text follows.
        EncryptedPlayerPrefs.SetInt("MiningMachine", 5);
        EncryptedPlayerPrefs.SetInt("MakineXi", 20);
        GameManager._Crystal = 7;
        Add<GunveSaat>("GunveSaat");
        var show = Add<ShowCrstal>("Crystal");
        show._Crystal = T("CrystalText");
        show._miner = Add<MiningManager>("MiningManager");

        Frames(141f, 0.5f);

        Assert.Equal(1, GunveSaat.DailyGun);
        Assert.Equal(67, GameManager._Crystal);
        Assert.Equal("Crsytal : *67", show._Crystal.text);
        Assert.Equal("60 Bitcoin Collected", notice());
    }

    [Theory]
    [InlineData(0.1f)]
    [InlineData(0.5f)] // a slow start: the server's answer comes after the first 0.4 seconds
    public void Offline_crystals_are_offered_and_collected_once(float frame)
    {
        EncryptedPlayerPrefs.SetInt("MiningMachine", 2);
        EncryptedPlayerPrefs.SetInt("CRYSTAL", 10);
        // Saved 2 hours 7 minutes ago: 127 / 3 = 42 units of 2 * 50 / 22 = 4.
        EncryptedPlayerPrefs.SetString("timesaved", DateTime.UtcNow.AddMinutes(-127).ToString());
        var off = Offline(frame);
        Assert.True(off._collectarea.activeSelf);
        Assert.Equal("168btc", off._parasi.text);

        // The second press must not pay again: 10 saved plus 168 offered gives 178 after both
        // presses.
        var collect = off._collectarea.GetComponentInChildren<Button>();
        collect.Press();
        collect.Press();
        Assert.Equal(178, GameManager._Crystal);
        Assert.Equal(178, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.False(off._collectarea.activeSelf);
    }

    [Fact]
    public void Day_speed_levels_shorten_the_day_up_to_max()
    {
        // 2000 crystals cover all four levels. The 1800 spent leaves 200, and the final level 4 is
        // saved as ZmnTommy.
        GameManager._Crystal = 2000;
        var gu = DaySpeed();
        Add<GunveSaat>("GunveSaat");
        Frames();
        Assert.Equal(140, GunveSaat.maxSaat);
        Assert.Equal("100 Btc", gu._fiyat.text);
        var buy = Btn("DayUpgrade", gu, "DayUpgrade");
        foreach (var day in new[] { 100, 80, 60, 40 })
        {
            buy.Press();
            int gun = GunveSaat.DailyGun;
            while (GunveSaat.DailyGun == gun) Engine.Frame(1f);
            Assert.Equal(day, GunveSaat.maxSaat);
        }
        Assert.Equal("4x", gu._gunX.text);
        Assert.Equal("MAX", gu._fiyat.text);
        Assert.Equal(200, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("ZmnTommy"));
    }

    [Fact]
    public void Upgrades_are_refused_without_the_crystals_and_past_max()
    {
        // 349 is one short of the 350 upgrade, so the rate label and the effect stay unchanged.
        GameManager._Crystal = 349;
        var up = Upgrader();
        var gu = DaySpeed();
        Frames();
        Btn("Upgrade", up, "ButtonUpg").Press();
        Assert.Equal("%10", up.kacx.text);
        Assert.False(up.UpgEff.activeSelf);

        // 99 is one short of the 100 starting price, so the day-speed level stays 0.
        GameManager._Crystal = 99;
        Btn("DayUpgrade", gu, "DayUpgrade").Press();
        Assert.Equal(0, GunUpgrade.Gunxnow);

        // At level 4 nothing more is sold and the upgrade panel stays shut.
        GunUpgrade.Gunxnow = 4;
        GameManager._Crystal = 100000;
        gu.OpenUpg.SetActive(false);
        Btn("DayUpgrade2", gu, "DayUpgrade").Press();
        Btn("Open", gu, "OpenNow").Press();
        Assert.Equal(4, GunUpgrade.Gunxnow);
        Assert.Equal(100000, GameManager._Crystal);
        Assert.False(gu.OpenUpg.activeSelf);
    }

    [Fact]
    public void Day_speed_label_shows_the_saved_level()
    {
        // A saved level of 2 is shown as "3x".
        EncryptedPlayerPrefs.SetInt("ZmnTommy", 2);
        var label = Obj("GunX", null, typeof(Text), typeof(GunXText)).GetComponent<Text>();
        Frames();
        Assert.Equal("3x", label.text);
    }

    [Fact]
    public void No_offline_crystals_for_time_saved_just_now()
    {
        // TimeSave saved the time at hour 0 of the last day; no time away gives nothing to collect.
        EncryptedPlayerPrefs.SetInt("MiningMachine", 30);
        // Running a frame lets TimeSave store the current time before the offline panel is built.
        Add<TimeSave>("LastTimeSave");
        Frames();
        var off = Offline();
        Assert.False(off._collectarea.activeSelf);
        Assert.Equal("0btc", off._parasi.text);
    }

    [Fact]
    public void Without_internet_the_panel_stays_closed_and_the_invest_pause_is_saved()
    {
        // With the network unreachable the offline panel never opens. The saved invest3bool of 1
        // leads to ZamaniAtlat being saved as 1.
        Application.internetReachability = NetworkReachability.NotReachable;
        EncryptedPlayerPrefs.SetInt("invest3bool", 1);
        EncryptedPlayerPrefs.SetString("timesaved", DateTime.UtcNow.AddMinutes(-127).ToString());
        var off = Offline();
        Assert.False(off._collectarea.activeSelf);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("ZamaniAtlat"));
    }
}
