/*
 * Checks the office rows and business slots by building their scene objects by hand and seeding
 * saved progress through EncryptedPlayerPrefs keys. It then presses buttons, raises pointer events
 * and advances Frames, and checks money, reputation, coupons, fans, saved keys and visible text.
 * Rows builds a chain of FreelancerSatinAl rows whose child order has to match what UpgBtn and
 * BuyBtn look up. Business builds an investButton slot whose buttons Child finds again by area and
 * name. SavedOffice and Owned write the saved state a row or slot reads, and each test calls them
 * before it builds that row or slot.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Offices (FreelancerSatinAl, investKazancTek) and businesses (investButton, investSystem).</summary>
public class OfficesTests : GameTest
{
    /// <summary>
    /// Returns the latest notice text. Only NoticeArea sets it, so a test that reads notices has to
    /// call NoticeArea first.
    /// </summary>
    Func<string> Notice;

    /// <summary>SoundManager and the notice area with its "info/info" prefab.</summary>
    void NoticeArea()
    {
        Sound();
        Notice = Notices();
    }

    static Button Btn(string name, GameObject parent, MonoBehaviour target, string method)
    {
        var b = Add<Button>(name, parent);
        // A null target leaves the button with no persistent listener from this helper. Business
        // uses that for its upgrade button.
        if (target != null) b.onClick.AddPersistentListener(target, method);
        return b;
    }

    /// <summary>Office rows 1..n chained by _sonraki, as in the Freelancers scene; row i costs 1000 * i.</summary>
    static FreelancerSatinAl[] Rows(int n)
    {
        // The parent is found again by name in the payout test, which reads its children by index.
        var ofis = Obj("OfisFreelancers");
        // Creates n + 1 investKazancTek holders, ofis0 to ofisn. The payout test reads ofis1 for
        // row 1 and ofis2 for row 2 by child index, so the count and order matter.
        for (int i = 0; i <= n; i++) Obj("ofis" + i, ofis, typeof(investKazancTek));
        var rows = new FreelancerSatinAl[n];
        // Rows are built from last to first so that each row's _sonraki can point at the row after
        // it, which already exists. The last row has no _sonraki.
        for (int i = n - 1; i >= 0; i--)
        {
            var go = Obj("Row" + (i + 1), null, typeof(Animator));
            // upgradearea and buyarea are the row's first two children, index 0 and 1, which
            // UpgBtn and BuyBtn rely on.
            var up = Obj("upgradearea", go);
            var buy = Obj("buyarea", go);
            // Eight filler children put the upgrade button at index 8 of upgradearea. The single
            // b0 puts the buy button at index 1 of buyarea.
            for (int c = 0; c < 8; c++) Obj("u" + c, up);
            Obj("b0", buy);
            var r = rows[i] = go.AddComponent<FreelancerSatinAl>();
            // The EventTrigger on the upgrade button is what the hold test raises PointerDown and
            // PointerUp on.
            Btn("upgrade", up, r, "UpgradeYap").gameObject.AddComponent<EventTrigger>();
            Btn("buy", buy, r, "SatinAl");
            r.sirasi = i + 1; r._upgradearea = up; r._satinalarea = buy; r._locked = Obj("locked", go);
            // Row i + 1 costs 1000 * (i + 1), so row 1 costs 1000 and row 2 costs 2000. Income
            // starts at 10 with a 10-second timer, matching the "10" and "10 sec" the buy test
            // reads.
            r.satisfiyati = 1000 * (i + 1); r.upgradefiyati = 600; r.ilkkazandirdigipara = 10; r.SetKazancTimer = 10;
            r._upgradefiyati = Add<Text>("upgfiyat", go); r._satinalmafiyati = Add<Text>("fiyat", go);
            r._upgradesayisi = Add<Text>("sayi", go); r._anlikkazanc = Add<Text>("kazanc", go);
            r._second = Add<Text>("sec", go); r._isim2 = Add<Text>("isim", go);
            r._cashaktifSlider = Add<Slider>("cash", go); r._milstoneSlider = Add<Slider>("mile", go);
            r.stars = Obj("stars", go);
            // Each slot s0 to s3 holds one inactive star. The milestone test checks child 0 of a
            // slot to see whether that star lit.
            for (int s = 0; s < 4; s++) Obj("star", Obj("s" + s, r.stars)).SetActive(false);
            // Sonraacilacakalan starts hidden, and with sonrakiniac set the buy test expects it to
            // show right after the purchase.
            r.Sonraacilacakalan = Obj("sonra", go); r.Sonraacilacakalan.SetActive(false); r.sonrakiniac = true;
            r.sinif1 = Obj("c1", go); r.sinif2 = Obj("c2", go); r.sinif3 = Obj("c3", go); r.sinif4 = Obj("c4", go); r.sinif5 = Obj("c5", go);
            if (i + 1 < n) r._sonraki = rows[i + 1];
        }
        return rows;
    }

    /// <summary>
    /// Saves a bought office for row sirasi: the owned flag, upgrade count, income as a string,
    /// timer length and a next milestone of 50.
    /// </summary>
    static void SavedOffice(int sirasi, int upgrades, string income, float time)
    {
        EncryptedPlayerPrefs.SetInt("OfisSatinAlindimiNum" + sirasi, 1);
        EncryptedPlayerPrefs.SetInt("OfisUpgradeKacNum" + sirasi, upgrades);
        EncryptedPlayerPrefs.SetString("OfisKazanclariNum" + sirasi, income);
        EncryptedPlayerPrefs.SetFloat("OfisEnsnMaxKac" + sirasi, time);
        EncryptedPlayerPrefs.SetInt("OfisMileStone" + sirasi, 50);
    }

    /// <summary>
    /// The upgrade button is child 8 of the row's first child, and the buy button is child 1 of its
    /// second child.
    /// </summary>
    static Button UpgBtn(FreelancerSatinAl r) { return r.transform.GetChild(0).GetChild(8).GetComponent<Button>(); }
    static Button BuyBtn(FreelancerSatinAl r) { return r.transform.GetChild(1).GetChild(1).GetComponent<Button>(); }

    [Fact]
    public void Buy_an_office()
    {
        var rows = Rows(2);
        GameManager._Para = 1500;
        Frames();
        Assert.Equal("$1.000", rows[0]._satinalmafiyati.text);
        Assert.False(rows[0]._locked.activeSelf);
        Assert.True(rows[1]._locked.activeSelf);
        // 1500 covers row 1's price of 1000 and leaves 500.
        BuyBtn(rows[0]).Press();
        Assert.Equal(500, GameManager._Para);
        Assert.True(rows[0]._upgradearea.activeSelf);
        Assert.Equal("10 sec", rows[0]._second.text);
        Assert.Equal("1", rows[0]._upgradesayisi.text);
        Assert.Equal("10", EncryptedPlayerPrefs.GetString("OfisKazanclariNum1"));
        Assert.Equal(10, rows[0]._cashaktifSlider.maxValue);
        // The first office raises reputation and pending coupons by 80 each and counts one opened
        // office in AcilanToplamOfis.
        Assert.Equal(80, GameManager._Reputation);
        Assert.Equal(80, CouponShopUi.alinacakCoupon);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("AcilanToplamOfis"));
        Assert.True(rows[0].Sonraacilacakalan.activeSelf);
        // Row 2 unlocks only after frames run, and row 1's buy area hides. With 500 left, row 2's
        // price of 2000 is out of reach, so its buy button is off.
        Frames(1.1f);
        Assert.False(rows[1]._locked.activeSelf);
        Assert.False(rows[0]._satinalarea.activeSelf);
        Assert.False(BuyBtn(rows[1]).interactable);
    }

    [Fact]
    public void An_office_is_bought_once_and_not_without_the_money()
    {
        var rows = Rows(2);
        GameManager._Para = 999;
        Frames();
        // 999 is one short of the 1000 price, so the button is off and a direct SatinAl call
        // changes neither money nor the upgrade area.
        Assert.False(BuyBtn(rows[0]).interactable);
        rows[0].SatinAl();
        Assert.Equal(999, GameManager._Para);
        Assert.False(rows[0]._upgradearea.activeSelf);
        GameManager._Para = 5000;
        Frames();
        BuyBtn(rows[0]).Press();
        // A second SatinAl on an owned row must not charge again: 5000 - 1000 = 4000, with one
        // office counted.
        rows[0].SatinAl();
        Assert.Equal(4000, GameManager._Para);
        Assert.Equal(1, GameManager.AcilanToplamOfis);
    }

    [Fact]
    public void Upgrade_an_office_and_hold_to_repeat()
    {
        // Row 1 starts owned with 1 upgrade, income "10" and a 10-second timer.
        SavedOffice(1, 1, "10", 10);
        var rows = Rows(2);
        GameManager._Para = 1000;
        Frames();
        UpgBtn(rows[0]).Press();
        // 600 * 1 / 6 + 10 * 1 / 42 / 1
        Assert.Equal(1000 - 100 - 10.0 / 42, GameManager._Para, 6);
        // One upgrade takes the count from 1 to 2 and income from 10 to 12, and adds 10
        // reputation.
        Assert.Equal("2", rows[0]._upgradesayisi.text);
        Assert.Equal("12", EncryptedPlayerPrefs.GetString("OfisKazanclariNum1"));
        Assert.Equal(10, GameManager._Reputation);
        GameManager._Para = 1e6;
        var hold = UpgBtn(rows[0]).GetComponent<EventTrigger>();
        // Holding the button through Frames(1) repeats upgrades from the saved count of 2 to
        // between 4 and 6, leaving room for frame timing. After PointerUp another second adds
        // none.
        hold.Raise(EventTriggerType.PointerDown);
        Frames(1);
        hold.Raise(EventTriggerType.PointerUp);
        int held = EncryptedPlayerPrefs.GetInt("OfisUpgradeKacNum1");
        Assert.InRange(held, 4, 6);
        Frames(1);
        Assert.Equal(held, EncryptedPlayerPrefs.GetInt("OfisUpgradeKacNum1"));
    }

    [Fact]
    public void Every_fiftieth_office_upgrade_is_a_milestone()
    {
        // Row 1 starts at 49 upgrades with income 100 and a milestone saved at 50, so one press
        // makes the 50th upgrade and hits it.
        SavedOffice(1, 49, "100", 10);
        var rows = Rows(2);
        GameManager._Para = 1e6;
        Frames();
        // Before the milestone the row shows class badge sinif1 and no lit star.
        Assert.True(rows[0].sinif1.activeSelf);
        Assert.False(rows[0].stars.transform.GetChild(0).GetChild(0).gameObject.activeSelf);
        UpgBtn(rows[0]).Press();
        // The milestone cuts the timer from 10 to 9 seconds, both saved and shown.
        Assert.Equal(9f, EncryptedPlayerPrefs.GetFloat("OfisEnsnMaxKac1"), 4);
        Assert.Equal("9 sec", rows[0]._second.text);
        // 100 + 10 * 50 / 8 = 162, doubled
        Assert.Equal("324", EncryptedPlayerPrefs.GetString("OfisKazanclariNum1"));
        // The next milestone moves from 50 to 100 and the badge moves from sinif1 to sinif2. Only
        // the first star lights.
        Assert.Equal(100, EncryptedPlayerPrefs.GetInt("OfisMileStone1"));
        Assert.True(rows[0].sinif2.activeSelf);
        Assert.False(rows[0].sinif1.activeSelf);
        Assert.True(rows[0].stars.transform.GetChild(0).GetChild(0).gameObject.activeSelf);
        Assert.False(rows[0].stars.transform.GetChild(1).GetChild(0).gameObject.activeSelf);
        // Reputation reaches 510 and pending coupons 210, and the milestone slider restarts at 0.
        Assert.Equal(510, GameManager._Reputation);
        Assert.Equal(210, CouponShopUi.alinacakCoupon);
        Assert.Equal(0, rows[0]._milstoneSlider.value);
    }

    [Fact]
    public void Office_payouts_follow_the_timer()
    {
        // A saved timer of 5 with OfisYardimcimFasterCollect1 at 20 is expected to give a 4-second
        // slider.
        SavedOffice(1, 1, "10", 5);
        EncryptedPlayerPrefs.SetInt("OfisYardimcimFasterCollect1", 20);
        // Freelancer40x at 2 doubles the income of 10 to 20, and the 50 percent coupon raises it
        // to 30.
        RewardBonuses.Freelancer40x = 2;
        CouponShopUi.FreelncrEarningCouponYuzde = 50;
        var rows = Rows(2);
        // Child 1 is ofis1, the holder for row 1, because ofis0 is child 0.
        var tek = GameObject.Find("OfisFreelancers").transform.GetChild(1).GetComponent<investKazancTek>();
        Frames(2);
        Assert.Equal(4, rows[0]._cashaktifSlider.maxValue);
        Assert.Equal(tek.timer, rows[0]._cashaktifSlider.value);
        Assert.InRange(tek.timer, 1.5f, 2.5f);
        // Nothing is paid before the first 4-second cycle ends. By 4.5 the row has paid 30, and
        // YeniPara holds "30".
        Assert.Equal(0, GameManager._Para);
        Frames(2.5f);
        // (10 * 2) + 50 %
        Assert.Equal(30, GameManager._Para);
        Assert.Equal("30", EncryptedPlayerPrefs.GetString("YeniPara"));
        // A second cycle by 8.5 brings money to 60.
        Frames(4);
        Assert.Equal(60, GameManager._Para);
        // Row 2 was never bought, so its holder's timer stays 0.
        Assert.Equal(0, GameObject.Find("OfisFreelancers").transform.GetChild(2).GetComponent<investKazancTek>().timer);
    }

    [Fact]
    public void The_office_list_height_follows_the_unlocked_rows()
    {
        // With one unlocked freelancer group the list is 724 high.
        EncryptedPlayerPrefs.SetInt("AcilanToplamFreelancerKilidi", 1);
        var list = Add<Freelancers3luSets>("list");
        var rows = Rows(2);
        GameManager._Para = 1000;
        Frames();
        Assert.Equal(724, list.GetComponent<RectTransform>().sizeDelta.y);
        // Buying row 1 and letting row 2 unlock raises the saved group count to 2 and the height
        // by 362, to 1086.
        BuyBtn(rows[0]).Press();
        Frames(1.1f);
        Assert.Equal(1086, list.GetComponent<RectTransform>().sizeDelta.y);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("AcilanToplamFreelancerKilidi"));
    }

    /// <summary>A business slot laid out as in the invest scene; the buy button sits in the bubble, collect on the effect.</summary>
    static investButton Business(int slot, int fan = 1)
    {
        var go = Obj("invest" + slot, null, typeof(Button));
        var b = go.AddComponent<investButton>();
        // fan is the slot's fan value, which the buy test expects fan gains to be multiples of.
        // yerinismi is the place name that appears in the upgrade text.
        b.investkac = slot; b.fan = fan; b.yerinismi = "Shop";
        b.effect = Obj("effect", go); b.parasaclast = Obj("para", go); b._investbubble = Obj("bubble", go);
        Obj("nextday", go);
        b._cashareaallBubble = Obj("price", b._investbubble); b._UpgSayfasi = Obj("upgpage", go); b.UpgEffect = Obj("fx", go);
        b._cash = Add<Text>("cash", go); b._baslikBubble = Add<Text>("title", b._investbubble);
        b._cashBubble = Add<Text>("cashbubble", b._cashareaallBubble);
        b.upgradeyazisi = Add<Text>("upgtext", b._UpgSayfasi); b.upgradebuttonyazisi = Add<Text>("upgbtn", b._UpgSayfasi);
        b.upgradeFiyat = Add<Text>("upgprice", b._UpgSayfasi);
        b._upgrade = Btn("upgrade", b._UpgSayfasi, null, null);
        // The buy button sits inside the bubble and calls investButtonum. The collect button sits
        // on the effect and calls investCollect.
        Btn("buy", b._investbubble, b, "investButtonum");
        b._collectarea = Btn("collect", b.effect, b, "investCollect");
        return b;
    }

    /// <summary>
    /// Finds a slot's button by area and name, for example bubble/buy, upgpage/upgrade or
    /// effect/collect.
    /// </summary>
    static Button Child(MonoBehaviour b, string area, string name) { return b.transform.Find(area).Find(name).GetComponent<Button>(); }

    /// <summary>
    /// Marks a slot as owned at the given level. Every call also sets the Upgrade1le flag.
    /// </summary>
    static void Owned(int slot, int level)
    {
        EncryptedPlayerPrefs.SetInt("Upgrade1le", 1);
        EncryptedPlayerPrefs.SetInt("invest" + slot + "bool", 1);
        EncryptedPlayerPrefs.SetInt("invest" + slot + "upgrade", level);
    }

    [Fact]
    public void Buy_a_business_keeps_the_fans()
    {
        investButton b = null;
        // The slot is built only when the invest scene loads, so b is assigned in the callback and
        // read after LoadNow.
        Engine.RegisterScene("invest", () => b = Business(2, 3));
        NoticeArea();
        GameManager._Para = 60000;
        GameManager.Fan = 500;
        EncryptedPlayerPrefs.SetString("PlayerFan", "500");
        Frames();
        SceneManager.LoadScene("invest");
        Engine.LoadNow();
        Frames();
        // With no business owned, the fan-3 slot 2 shows $50.000, and buying it takes 60000 to
        // 10000.
        Assert.Equal("$50.000", b._cashBubble.text);
        b.GetComponent<Button>().Press();
        Assert.True(b._investbubble.activeSelf);
        Child(b, "bubble", "buy").Press();
        Assert.Equal(10000, GameManager._Para);
        // Fans rise by a multiple of 3, from 3 to 72 more, and the new count is saved as a string
        // under PlayerFan.
        Assert.InRange(GameManager.Fan, 503, 572);
        Assert.Equal(0, (GameManager.Fan - 500) % 3);
        Assert.Equal(GameManager.Fan.ToString(), EncryptedPlayerPrefs.GetString("PlayerFan"));
        // After the purchase the bubble shows "Congrats", hides its price area and marks the slot
        // owned in investSystem.
        Assert.True(investSystem.invest2bool);
        Assert.Equal("Congrats", b._baslikBubble.text);
        Assert.False(b._cashareaallBubble.activeSelf);
        // After the scene reloads, pressing the owned slot opens the upgrade page instead of the
        // buy bubble.
        SceneManager.LoadScene("invest");
        Engine.LoadNow();
        Frames();
        b.GetComponent<Button>().Press();
        Assert.True(b._UpgSayfasi.activeSelf);
        Assert.False(b._investbubble.activeSelf);
        Assert.Equal("Upgrade your Shop Earn Daily 2x", b.upgradeyazisi.text);
    }

    [Fact]
    public void Upgrade_a_business_charges_the_price_shown()
    {
        NoticeArea();
        // Slot 1 owned at level 2 shows an upgrade price of $6.000.
        Owned(1, 2);
        var b = Business(1);
        GameManager._Para = 10000;
        Frames();
        Assert.Equal("$6.000", b.upgradeFiyat.text);
        b.GetComponent<Button>().Press();
        Child(b, "upgpage", "upgrade").Press();
        // Paying it takes 10000 to 4000 and the level to 3. The next price shows $9.000, the daily
        // text goes from 2x to 4x and the page closes.
        Assert.Equal(4000, GameManager._Para);
        Assert.Equal(3, EncryptedPlayerPrefs.GetInt("invest1upgrade"));
        Assert.Equal("$9.000", b.upgradeFiyat.text);
        Assert.Equal("Upgrade your Shop Earn Daily 4x", b.upgradeyazisi.text);
        Assert.False(b._UpgSayfasi.activeSelf);
    }

    [Fact]
    public void A_business_is_refused_without_the_money()
    {
        NoticeArea();
        // With slot 1 owned, 50000 is expected to fall short of slot 2's price, so nothing is
        // charged or saved.
        Owned(1, 2);
        var owned = Business(1);
        var b = Business(2);
        GameManager._Para = 50000;
        Frames();
        b.GetComponent<Button>().Press();
        Child(b, "bubble", "buy").Press();
        Assert.Equal(50000, GameManager._Para);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("invest2bool"));
        Frames();
        // The Bildirim7 notice appears only after a frame.
        Assert.Equal(Lang.Get.Bildirim7, Notice());
        // With 6000 the owned slot's upgrade is expected to leave money at 6000 and the level at
        // 2.
        GameManager._Para = 6000;
        owned.GetComponent<Button>().Press();
        Child(owned, "upgpage", "upgrade").Press();
        Assert.Equal(6000, GameManager._Para);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("invest1upgrade"));
    }

    [Fact]
    public void Business_income_comes_each_new_day_and_is_collected()
    {
        Add<GunveSaat>("clock");
        Add<investSystem>("invest");
        NoticeArea();
        Owned(1, 2);
        Owned(3, 1);
        // Slot 3 has a level, but its owned flag is cleared, so it earns nothing.
        EncryptedPlayerPrefs.SetInt("invest3bool", 0);
        var b = Business(1);
        // No income after 139 steps of 1. Within two more steps the day count reaches 1 and income
        // arrives.
        Frames(139, 1);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("invest1cashtopla"));
        Frames(2, 1);
        Assert.Equal(1, GunveSaat.DailyGun);
        // Slot 1 at level 2 earns 2000 for the day, held both in invest1cashtopla and in
        // investSystem.invest1cash.
        Assert.Equal(2000, EncryptedPlayerPrefs.GetInt("invest1cashtopla"));
        Assert.Equal(2000, investSystem.invest1cash);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("invest3cashtopla"));
        Assert.Equal("$2.000 Cash Collected", Notice());
        // The income shows as a notice, as the effect with its collect button, and as the cash
        // text.
        Assert.True(b.effect.activeSelf);
        Assert.Equal("$2.000", b._cash.text);
        // Collecting moves the 2000 into money, zeroes both stores, hides the effect and sets the
        // text to "Collected".
        Child(b, "effect", "collect").Press();
        Assert.Equal(2000, GameManager._Para);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("invest1cashtopla"));
        Assert.Equal(0, investSystem.invest1cash);
        Assert.False(b.effect.activeSelf);
        Assert.Equal("Collected", b._cash.text);
        // Three more steps leave the notice unchanged, and infoNum ends at 20.
        Frames(3, 1);
        Assert.Equal("$2.000 Cash Collected", Notice());
        Assert.Equal(20, infoManager.infoNum);
    }

    [Fact]
    public void Office_income_entries_pay_at_each_new_day()
    {
        Add<GunveSaat>("clock");
        // The creator starts with one header child and adds one YatirimKazancTek entry for each of
        // the two opened investments, giving 3 children.
        var creator = Add<YatirimKazancCreator>("entries");
        Obj("header", creator.gameObject);
        Engine.RegisterAsset("ofis/YatirimOpened", Obj("entry", null, typeof(YatirimKazancTek)));
        GameManager.AcilanToplamYatirim = 2;
        EncryptedPlayerPrefs.SetString("investKazanclariNum1", "300");
        EncryptedPlayerPrefs.SetString("investKazanclariNum2", "200");
        // 300 + 200 = 500, plus the 10 percent coupon, gives the 550 that TotalYatirimEarnings
        // reports before anything is paid.
        CouponShopUi.investEarningCouponYuzde = 10;
        Frames(2);
        Assert.Equal(3, creator.transform.childCount);
        Assert.Equal(550, OfflineinvestEarnings.TotalYatirimEarnings);
        Assert.Equal(0, GameManager._Para);
        // The first payout comes within 146 steps of 1 and the next within 140 more, taking money
        // to 1100, saved as "1100" in YeniPara.
        Frames(145, 1);
        Assert.Equal(550, GameManager._Para);
        Frames(140, 1);
        Assert.Equal(1100, GameManager._Para);
        Assert.Equal("1100", EncryptedPlayerPrefs.GetString("YeniPara"));
    }
}
