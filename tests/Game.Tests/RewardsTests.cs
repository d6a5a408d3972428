/*
 * Checks coupon shop upgrades, the mail booster bought with crystals, video reward offers and the
 * hourly gift. Each component's objects are built by hand, driven with button presses, pointer
 * events and Frames, and judged by static game values and EncryptedPlayerPrefs keys. The
 * constructor clears the ad singleton's event fields so handlers from an earlier test cannot fire.
 * Shop, Video and Gift build fresh components for each test, and reflection picks a shop's coupon
 * category and reads the matching static percent.
 */
using System.Reflection;
using GoogleMobileAds.Api;
using SgLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class RewardsTests : GameTest
{
    public RewardsTests()
    {
        // The ad SDK's singleton outlives a test: drop what earlier managers subscribed.
        foreach (var e in new[] { "OnAdLoaded", "OnAdFailedToLoad", "OnAdRewarded", "OnAdClosed" })
            typeof(RewardBasedVideoAd).GetField(e, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(RewardBasedVideoAd.Instance, null);
        infoManager.info_on = true;
    }

    /// <summary>
    /// flag names a public bool field on CouponBuyShop that is set true to choose the category. The
    /// first level gives birim, 5 percent, and costs kupon, 900.
    /// </summary>
    static CouponBuyShop Shop(string flag)
    {
        var s = Add<CouponBuyShop>("Shop");
        typeof(CouponBuyShop).GetField(flag).SetValue(s, true);
        s.birim = 5;
        s.kupon = 900;
        s._couponfiyati = Add<Text>("Fiyat", s.gameObject);
        s._upgkac = Add<Text>("Kac", s.gameObject);
        s._birimkac = Add<Text>("Birim", s.gameObject);
        s._yuzdekac = Add<Text>("Yuzde", s.gameObject);
        // The EventTrigger is what the hold test raises pointer events on, and the click listener
        // calls Upgrade.
        s._upgbtn = Obj("Upg", s.gameObject, typeof(EventTrigger)).AddComponent<Button>();
        s._upgbtn.onClick.AddPersistentListener(s, "Upgrade");
        return s;
    }

    [Theory]
    [InlineData("MailEarnings", "mail", "MailEarningCouponYuzde")]
    [InlineData("FreelncrEarnings", "freelancer", "FreelncrEarningCouponYuzde")]
    [InlineData("investEarnings", "invest", "investEarningCouponYuzde")]
    [InlineData("reputationEarnings", "reputation", "reputationEarningCouponYuzde")]
    [InlineData("couponEarnings", "coupon", "couponEarningCouponYuzde")]
    [InlineData("gameEarnings", "game", "gameEarningCouponYuzde")]
    public void Coupon_upgrade_takes_coupons_raises_percent_and_level_and_survives_a_restart(string flag, string key, string yuzde)
    {
        GameManager._Coupon = 10000;
        CouponShopUi.alinacakCoupon = 40;
        var total = Obj("Coupons", null, typeof(Animator)).AddComponent<TotalCouponsText>();
        // Each Text field of TotalCouponsText gets its own Text through reflection, so the test
        // can read _coupons and _couponsBirikmisOlan.
        foreach (var f in typeof(TotalCouponsText).GetFields())
            if (f.FieldType == typeof(Text)) f.SetValue(total, Add<Text>(f.Name, total.gameObject));
        var s = Shop(flag);
        Frames(1);
        Assert.Equal("900 Cp", s._couponfiyati.text);

        // One upgrade takes coupons from 10000 to 9100, sets the category percent to 5, raises the
        // price to 910 and the level to 1. Pending coupons stay at 40.
        s._upgbtn.Press();
        Frames();
        Assert.Equal(9100, GameManager._Coupon);
        Assert.Equal("9100 Cp", total._coupons.text);
        Assert.Equal("40", total._couponsBirikmisOlan.text);
        Assert.Equal(5, typeof(CouponShopUi).GetField(yuzde).GetValue(null));
        var shown = new[] { s._couponfiyati.text, s._upgkac.text, s._birimkac.text };
        Assert.Equal(new[] { "910 Cp", "1", "5%" }, shown);

        // After PlayerPrefs reloads, a new shop must show the same price, level and percent. The
        // coupons are saved as "9100" under tarlaQ and the percent under key + CouponYuzde.
        PlayerPrefs.Reload();
        Object.Destroy(s.gameObject);
        s = Shop(flag);
        Frames(1);
        Assert.Equal(shown, new[] { s._couponfiyati.text, s._upgkac.text, s._birimkac.text });
        Assert.Equal("9100", EncryptedPlayerPrefs.GetString("tarlaQ"));
        Assert.Equal(5, EncryptedPlayerPrefs.GetInt(key + "CouponYuzde"));
    }

    [Fact]
    public void Coupon_upgrade_waits_for_the_price_repeats_while_held_and_disables_when_short()
    {
        GameManager._Coupon = 2000;
        var s = Shop("MailEarnings");
        Frames(0.1f);
        // A press 0.1 after start is expected to charge nothing.
        s._upgbtn.Press();
        Assert.Equal(2000, GameManager._Coupon);

        Frames(0.6f);
        var trigger = s._upgbtn.GetComponent<EventTrigger>();
        // Holding for 0.25 buys nothing. Holding 2 more in 0.05 steps buys twice, 2000 - 900 - 910
        // = 190, and the button turns off because 190 cannot pay the next price.
        trigger.Raise(EventTriggerType.PointerDown);
        Frames(0.25f, 0.05f);
        Assert.Equal(2000, GameManager._Coupon);
        Frames(2f, 0.05f);
        trigger.Raise(EventTriggerType.PointerUp);
        Frames();
        Assert.Equal(2000 - 900 - 910, GameManager._Coupon);
        Assert.Equal("2", s._upgkac.text);
        Assert.False(s._upgbtn.interactable);
    }

    [Fact]
    public void Mail_booster_bought_with_crystals_speeds_mail_taps_counts_down_from_120_and_ends()
    {
        GameManager._Crystal = 100;
        GameManager._Level = 3;
        GameManager.isim_Girilmismi = 1;
        EncryptedPlayerPrefs.SetInt("SonisUniti", 10000);
        Add<SoundManager>("Sound").musicSource = Add<AudioSource>("Music");
        Obj("MainKarakter0", null, typeof(Animator));
        Obj("Saat", null, typeof(GunveSaat));
        var gm = Add<GameManager>("GameManager");
        gm.isilerleme = Add<Slider>("Bar");
        gm.FireChar1 = Obj("Fire");
        gm.FireBar = Obj("FireBar");
        var buy = Add<MailBoosterSatinAl>("Buy");
        buy.fiyatbtc = Add<Text>("Price", buy.gameObject);
        buy._boostertimer = Obj("Timer");
        buy._boostertimer.SetActive(false);
        var ui = buy._boostertimer.AddComponent<BoosterUi>();
        ui._timer = Add<Text>("Left", buy._boostertimer);
        ui.timeBack = buy._boostertimer;
        Frames(1);
        GameManager.isAlindimi = GameManager.EmailAlindimi = true;

        // With 100 crystals the purchase fails: info 7 shows, no booster starts, and a mail tap
        // adds 1 to artici.
        buy.SatinAlMailBooster();
        Assert.Equal(7, infoManager.infoNum);
        Assert.False(GunveSaat.MailBoosterActive);
        gm.TouchScreen();
        Assert.Equal(1, gm.artici);

        GameManager._Crystal = 200;
        // With 200 crystals, 50 is left in CRYSTAL, so the booster costs 150. The buy object hides
        // and the timer shows 119 after 0.5.
        buy.SatinAlMailBooster();
        Assert.Equal(50, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.False(buy.gameObject.activeSelf);
        Frames(0.5f);
        Assert.Equal("119", ui._timer.text);
        gm.TouchScreen();
        // While the booster runs, a tap adds 4 instead of 1, taking artici from 1 to 5.
        Assert.Equal(1 + 1 + 3, gm.artici);

        // After 120 more the booster ends and its timer hides, and a tap adds 1 again, to 6.
        Frames(120);
        Assert.False(GunveSaat.MailBoosterActive);
        Assert.False(buy._boostertimer.activeSelf);
        gm.TouchScreen();
        Assert.Equal(5 + 1, gm.artici);
    }

    static VideoRewardManager Video()
    {
        // RewardBonuses sits on the same object. Every panel starts hidden so the tests can see
        // which one OdulButonClick shows.
        var v = Obj("Video", null, typeof(RewardBonuses)).AddComponent<VideoRewardManager>();
        v._RewardTopButon = Obj("Top");
        v._RewardObj = Obj("Panel");
        v._rewardget = Add<Button>("Get", v._RewardObj);
        Obj("Watch", v._rewardget.gameObject);
        Obj("Wait", v._rewardget.gameObject);
        v._odulBtc = Obj("Btc", v._RewardObj);
        v._odulDoubleclick = Obj("Click", v._RewardObj);
        v._odulServet2x = Obj("Para", v._RewardObj);
        v._odulinvest30x = Obj("Invest", v._RewardObj);
        v._odulFreelancer40x = Obj("Freelancer", v._RewardObj);
        foreach (var go in new[] { v._RewardTopButon, v._RewardObj, v._odulBtc, v._odulDoubleclick, v._odulServet2x, v._odulinvest30x, v._odulFreelancer40x })
            go.SetActive(false);
        return v;
    }

    [Fact]
    public void Video_reward_offers_after_play_time_pays_the_bonus_which_ends_before_the_next_offer()
    {
        var v = Video();
        // The offer button appears between 79 and 81 of play.
        Frames(79);
        Assert.False(v._RewardTopButon.activeSelf);
        Frames(2);
        Assert.True(v._RewardTopButon.activeSelf);

        // RewardNum 2 selects the double-click panel. RewardShow pays DoubleClickBonus 2 and
        // closes both the panel and the offer button.
        VideoRewardManager.RewardNum = 2;
        v.OdulButonClick();
        Assert.True(v._odulDoubleclick.activeSelf);
        v.RewardShow();
        Assert.Equal(2, RewardBonuses.DoubleClickBonus);
        Assert.False(v._RewardObj.activeSelf);
        Assert.False(v._RewardTopButon.activeSelf);

        // The bonus lasts between 119 and 121. The next offer is not shown 299 after the reward
        // but is by 302.
        Frames(119);
        Assert.Equal(2, RewardBonuses.DoubleClickBonus);
        Frames(2);
        Assert.Equal(1, RewardBonuses.DoubleClickBonus);
        Frames(178);
        Assert.False(v._RewardTopButon.activeSelf);
        Frames(3);
        Assert.True(v._RewardTopButon.activeSelf);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void Video_reward_pays_what_was_drawn_and_every_bonus_ends(int num)
    {
        GameManager._Para = 1000;
        var v = Video();
        Frames(81);
        VideoRewardManager.RewardNum = num;
        v.OdulButonClick();
        v.RewardShow();
        // Each num pays one thing: 1 gives 500 crystals, 3 doubles 1000 to 2000, 4 sets invests30x
        // to 30 and 5 sets Freelancer40x to 40.
        Assert.Equal(num == 1 ? 500 : 0, GameManager._Crystal);
        Assert.Equal(num == 3 ? 2000 : 1000, GameManager._Para);
        Assert.Equal(num == 4 ? 30 : 1, RewardBonuses.invests30x);
        Assert.Equal(num == 5 ? 40 : 1, RewardBonuses.Freelancer40x);
        Frames(121);
        // After 121 both multipliers are back to 1, so their product is 1.
        Assert.Equal(1, RewardBonuses.invests30x * RewardBonuses.Freelancer40x);
    }

    [Fact]
    public void Video_reward_maybe_later_closes_the_offer_and_waits_180_seconds()
    {
        var v = Video();
        Frames(81);
        v.OdulButonClick();
        // MaybeLater hides the panel, and the offer returns between 179 and 181 later.
        v.MaybeLater();
        Assert.False(v._RewardObj.activeSelf);
        Frames(179);
        Assert.False(v._RewardTopButon.activeSelf);
        Frames(2);
        Assert.True(v._RewardTopButon.activeSelf);
    }

    static GiftBox Gift()
    {
        // efxSource is what the test reads to see which clip played. GrabDailyReward is wired to
        // the gift button.
        var sound = Add<SoundManager>("Sound");
        sound.efxSource = Add<AudioSource>("Efx");
        var g = Add<GiftBox>("Gift");
        g.dailyRewardBtn = Obj("GiftBtn", g.gameObject);
        g.dailyRewardBtnText = Add<Text>("Mins", g.dailyRewardBtn);
        g.rewardUI = Obj("RewardUI", null, typeof(RewardUiController));
        g.rewardUI.SetActive(false);
        g.rewardtimer = Obj("Wait");
        g.rewardtimer.SetActive(false);
        g._ready = Obj("Ready");
        g._take = new AudioClip();
        g._Bekle = new AudioClip();
        var btn = g.dailyRewardBtn.AddComponent<Button>();
        btn.onClick.AddPersistentListener(g, "GrabDailyReward");
        return g;
    }

    [Fact]
    public void Llama_gift_pays_crystals_once_an_hour_and_shows_the_wait_before()
    {
        var g = Gift();
        Frames();
        // Before any claim the button shows "0" and the ready mark is on.
        Assert.Equal("0", g.dailyRewardBtnText.text);
        Assert.True(g._ready.activeSelf);

        // The first claim pays 20 to 50 crystals in steps of 5, saves them in CRYSTAL, shows info
        // 17, opens the reward UI and plays _take. After a frame the button shows "59 mins".
        g.dailyRewardBtn.GetComponent<Button>().Press();
        Assert.InRange(GameManager._Crystal, 20, 50);
        Assert.Equal(0, GameManager._Crystal % 5);
        Assert.Equal(GameManager._Crystal, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(17, infoManager.infoNum);
        Assert.True(g.rewardUI.activeSelf);
        Assert.Same(g._take, SoundManager.instance.efxSource.clip);
        Frames();
        Assert.Equal("59 mins", g.dailyRewardBtnText.text);
        Assert.False(g._ready.activeSelf);

        int paid = GameManager._Crystal;
        // A second claim within the hour pays nothing. It plays _Bekle and shows the wait timer,
        // which hides again within 2.1.
        g.dailyRewardBtn.GetComponent<Button>().Press();
        Assert.Equal(paid, GameManager._Crystal);
        Assert.True(g.rewardtimer.activeSelf);
        Assert.Same(g._Bekle, SoundManager.instance.efxSource.clip);
        Frames(2.1f);
        Assert.False(g.rewardtimer.activeSelf);

        g.HideRewardUI();
        Assert.False(g.rewardUI.activeSelf);
    }
}
