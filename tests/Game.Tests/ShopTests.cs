/*
 * Checks shop, black market, office decoration and shop navigation scripts by building entries
 * with a fixed child layout, pressing them and asserting on money, crystals, skills, labels and
 * encrypted prefs. Entry builds the layout every shop component reads, T and Label read it back,
 * Press and Btn fire clicks, and Office builds the decoration scene with every field object off.
 * This file's Sound hides the inherited one: it creates a SoundManager with only an effects source
 * and switches notices on, so refused purchases can be counted through infoManager.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : GameTest
{
    // A shop entry: children 0-6 Texts (6 is the owned marker), 7 the choose button with its label two levels down.
    static T Entry<T>(GameObject parent) where T : Component
    {
        // The entry carries its own Button, so Press(e) buys it while Press(e, 7) presses the
        // choose button. Child 8 is left free for anything a purchase adds, such as the service
        // test's PurchasedShop copy.
        var e = Obj(typeof(T).Name, parent, typeof(Button));
        for (int i = 0; i < 7; i++) Obj("c" + i, e, typeof(Text));
        Obj("label", Obj("l", Obj("choose", e, typeof(Button))), typeof(Text));
        // The component is added only after all children exist, so whatever it reads from them is
        // already there.
        return e.AddComponent<T>();
    }
    static Text T(Component e, int i) { return e.transform.GetChild(i).GetComponent<Text>(); }
    static string Label(Component e) { return e.transform.GetChild(7).GetChild(0).GetChild(0).GetComponent<Text>().text; }
    static void Press(Component e, int child = -1) { (child < 0 ? e.transform : e.transform.GetChild(child)).GetComponent<Button>().Press(); }
    /// <summary>
    /// Adds a persistent onClick listener by method name, so pressing the button calls that method
    /// on target the same way an Inspector-wired button does.
    /// </summary>
    static Button Btn(Object target, string method)
    {
        var b = Add<Button>(method);
        b.onClick.AddPersistentListener(target, method);
        return b;
    }
    static new void Sound()
    {
        var s = Add<SoundManager>("Sound");
        s.efxSource = s.gameObject.AddComponent<AudioSource>();
        infoManager.info_on = true;
    }
    // The office with every decoration object off, so only what Goster turns on is on.
    static itemSahneAyarlamasi Office()
    {
        var o = Add<itemSahneAyarlamasi>("office");
        // Every public instance field gets an inactive child named after it, which lets On look up
        // a decoration by field name.
        foreach (var f in typeof(itemSahneAyarlamasi).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var g = Obj(f.Name, o.gameObject);
            g.SetActive(false);
            f.SetValue(o, g);
        }
        return o;
    }
    static bool On(itemSahneAyarlamasi o, string name) { return o.transform.Find(name).gameObject.activeSelf; }

    [Fact]
    public void Buying_a_program_with_money_raises_skills_and_stays_owned()
    {
        Sound();
        GameManager._MapPlace = 2;
        GameManager._Para = 20000;
        // With _MapPlace 2, a Fiyat of 5000 is shown and charged as 15000: 20000 − 15000 leaves
        // 5000. HackSkill goes from 3 to 3 + 5 = 8.
        CouponShopUi.couponEarningCouponYuzde = 25;
        EncryptedPlayerPrefs.SetInt("HackSkill", 3);
        var p = Entry<SatinAlinanPaketler>(null);
        p.Fiyat = 5000; p.DontForget = true; p.HackSkill = true; p.HackDeger = 5;
        Frames();
        Assert.Equal("$15.000", T(p, 1).text);

        Press(p);
        Assert.Equal(5000, GameManager._Para);
        Assert.Equal("5000", EncryptedPlayerPrefs.GetString("YeniPara"));
        Assert.Equal(8, Player.HackSkill);
        Assert.Equal(8, EncryptedPlayerPrefs.GetInt("HackSkill"));
        Assert.Equal(80, GameManager._Reputation);
        Assert.Equal(100, CouponShopUi.alinacakCoupon);
        Assert.False(p.GetComponent<Button>().interactable);

        // After reloading prefs, a fresh DontForget entry reads its saved ownership back: the
        // button is disabled and the owned marker is shown.
        PlayerPrefs.Reload();
        var again = Entry<SatinAlinanPaketler>(null);
        again.DontForget = true;
        Frames();
        Assert.False(again.GetComponent<Button>().interactable);
        Assert.True(again.transform.GetChild(6).gameObject.activeSelf);
    }

    [Fact]
    public void A_bought_item_is_used_at_once_and_a_service_stays_buyable()
    {
        Sound();
        GameManager._Para = 1000;
        var list = Obj("items");
        // The first item only takes list position 0. The bought item sits at position 1 and is
        // expected to be saved as AlinanEsyaNo1 and to set tatil to 1.
        Entry<SatinAlinanPaketler>(list).Esyadir = true;
        var item = Entry<SatinAlinanPaketler>(list);
        item.Esyadir = true; item.Fiyat = 100;
        var service = Entry<SatinAlinanPaketler>(null);
        service.Fiyat = 100;
        Frames();
        Assert.False(item.transform.GetChild(6).gameObject.activeSelf);

        Press(item);
        Assert.Equal(1, itemSahneAyarlamasi.tatil);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("itemTatil"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("AlinanEsyaNo1"));
        Assert.Equal("USING", Label(item));
        Assert.True(item.transform.GetChild(6).gameObject.activeSelf);

        // An entry with neither Esyadir nor DontForget can be bought again: two presses cost 2 ×
        // 100, so 900 becomes 700. A PurchasedShop copy is expected as child 8.
        Press(service);
        Press(service);
        Assert.Equal(700, GameManager._Para);
        Assert.Equal("Shop/PurchasedShop(Clone)", service.transform.GetChild(8).name);
    }

    [Theory]
    [InlineData(400000, "$400.000")]
    [InlineData(2500000, "$2.500 M")]
    [InlineData(3400000000, "$3.40 B")]
    [InlineData(7100000000000, "$7.10 T")]
    public void Shop_prices_are_shortened_by_their_size(long fiyat, string shown)
    {
        var p = Entry<SatinAlinanPaketler>(null);
        p.Fiyat = fiyat;
        Frames();
        Assert.Equal(shown, T(p, 1).text);
    }

    [Fact]
    public void Buying_a_machine_with_crystals_puts_it_in_use_and_the_robot_follows()
    {
        // Rebuilds two machines: machine 0 costs 60 and machine 1 costs 30, with AutoClickDeger 1
        // and 2 and charspeedDeger 2 each.
        SatinAlinanPaketler[] Machines()
        {
            Sound();
            var list = Obj("machines");
            var ms = new SatinAlinanPaketler[2];
            for (int i = 0; i < 2; i++)
            {
                ms[i] = Entry<SatinAlinanPaketler>(list);
                ms[i].Machines = true; ms[i].Fiyat = 60 - 30 * i; ms[i].AutoClickSkill = true; ms[i].AutoClickDeger = i + 1; ms[i].charspeed = true; ms[i].charspeedDeger = 2;
            }
            Frames();
            return ms;
        }
        GameManager._MapPlace = 2;
        GameManager._Crystal = 100;
        var m = Machines();
        Assert.Equal("60 Btc", T(m[0], 1).text);

        // A crystal purchase: 100 − 60 leaves 40, saved under CRYSTAL. The machine's
        // AutoClickDeger becomes the skill, and it is marked as in use.
        Press(m[0]);
        Assert.Equal(40, GameManager._Crystal);
        Assert.Equal(40, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("itemMachines"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("AlinanMachineNo1"));
        Assert.Equal(1, Player.AutoClickerSkill);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("CharSpeed"));
        Assert.Equal("USING", Label(m[0]));

        // With itemMachines at 1, the robot area is expected to receive a "robot/Robot1" copy.
        var robots = Add<AutoClickersSahne>("robots");
        robots._robotalani = Obj("area");
        Frames();
        Assert.Equal("robot/Robot1(Clone)", robots._robotalani.transform.GetChild(0).name);

        // A second machine is used at once; choosing an owned one sets its auto-clicker and adds no skill.
        Press(m[1]);
        Assert.Equal(2, Player.AutoClickerSkill);
        // After Quit the machines are rebuilt. Pressing m[0]'s choose button twice sets the skill
        // to its value 1, and CharSpeed ends at 4, which Player.Yukle then reads back as 1.
        Quit();
        m = Machines();
        Press(m[0], 7);
        Press(m[0], 7);
        Assert.Equal(1, Player.AutoClickerSkill);
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("CharSpeed"));
        Quit();
        Player.Yukle();
        Assert.Equal(1, Player.AutoClickerSkill);
        m = Machines();
        Press(m[1], 7);
        // Choosing machine 1 saves 2 under ktoMachines and leaves CharSpeed at 4.
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("ktoMachines"));
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("CharSpeed"));
    }

    [Fact]
    public void Choosing_an_owned_item_is_saved_labelled_and_decorates_the_office()
    {
        Sound();
        // Only item 8 is owned. Item 0 is expected to read USING before anything is chosen.
        EncryptedPlayerPrefs.SetInt("AlinanEsyaNo8", 1);
        var list = Obj("items");
        var items = new SatinAlinanPaketler[9];
        for (int i = 0; i < 9; i++) { items[i] = Entry<SatinAlinanPaketler>(list); items[i].Esyadir = true; }
        Frames();
        Assert.Equal("USING", Label(items[0]));
        Assert.Equal("CHOOSE", Label(items[8]));

        // The labels swap by 1.2 s, after which item 8 reads USING and item 0 reads CHOOSE.
        Press(items[8], 7);
        Frames(1.2f);
        Assert.Equal("USING", Label(items[8]));
        Assert.Equal("CHOOSE", Label(items[0]));

        // minivan is reset before reloading prefs, so the office has to take the value from the
        // saved choice. Item 8 is expected to show minivan2 and not minivan1.
        itemSahneAyarlamasi.minivan = 0;
        PlayerPrefs.Reload();
        var office = Office();
        Frames();
        Assert.True(On(office, "minivan2"));
        Assert.False(On(office, "minivan1"));
    }

    [Fact]
    public void The_office_falls_back_on_the_first_tier_of_each_item()
    {
        // With baslangic set, each decoration falls back to tier 1, except ekran, which keeps its
        // set value 2.
        itemSahneAyarlamasi.baslangic = true;
        itemSahneAyarlamasi.ekran = 2;
        var office = Office();
        Frames();
        Assert.True(On(office, "hackbox1"));
        Assert.True(On(office, "pckasasi1"));
        Assert.True(On(office, "ekran2"));
        Assert.False(On(office, "ekran1"));
    }

    [Fact]
    public void Pressing_a_shop_tab_makes_its_page_current_and_the_others_animate_out()
    {
        var bar = Obj("tabs", null, typeof(MarketSelections));
        var tabs = new Animator[3];
        for (int i = 0; i < 3; i++) tabs[i] = Obj("tab" + i, bar, typeof(Button), typeof(Animator), typeof(ShopTopMenuitem)).GetComponent<Animator>();
        Frames();
        // At first only tab 0 is marked start and the others are marked out.
        Assert.True(tabs[0].GetBool("start"));
        Assert.True(tabs[2].GetBool("out"));

        Press(tabs[2]);
        Frames();
        // Pressing the third tab (index 2) sets sayfa to 3 and swaps its start and out flags with
        // tab 0.
        Assert.Equal(3, bar.GetComponent<MarketSelections>().sayfa);
        Assert.True(tabs[2].GetBool("start"));
        Assert.False(tabs[2].GetBool("out"));
        Assert.True(tabs[0].GetBool("out"));
        Assert.False(tabs[0].GetBool("start"));
    }

    [Theory]
    [InlineData(999999.5, "999999.5")]
    [InlineData(1234567.5, "1.234 M")]
    [InlineData(3400000000.25, "3.40 B")]
    [InlineData(1e16, "10.0 T")]
    public void The_shop_header_shows_money_shortened_and_the_crystals(double para, string shown)
    {
        GameManager._Para = para;
        EncryptedPlayerPrefs.SetInt("CRYSTAL", 42);
        var header = Add<GenelShoppingRules>("header");
        header.PARA = Add<Text>("para");
        header.BTC = Add<Text>("btc");
        Frames();
        Assert.Equal(shown, header.PARA.text);
        Assert.Equal("42", header.BTC.text);
    }

    [Fact]
    public void The_new_badge_on_the_shop_button_goes_once_the_shop_was_opened()
    {
        Sound();
        // The badge shows until the shop has been opened through ShopOpen. A badge created after
        // the eShop scene loads stays hidden.
        var badge = Add<AcmaDahada>("new");
        Frames();
        Assert.True(badge.gameObject.activeSelf);

        Btn(Add<BottomButtons>("bottom"), "ShopOpen").Press();
        Engine.LoadNow();
        Assert.Equal("eShop", Engine.LoadedScene);
        badge = Add<AcmaDahada>("new");
        Frames();
        Assert.False(badge.gameObject.activeSelf);
    }

    static BlackMarketAccess Access(out Button go, out Button yes)
    {
        // Builds a BlackMarketAccess with its confirm panel off and a btclimit object, plus two
        // buttons wired to GoMarket and AreusureYES by name.
        var a = Add<BlackMarketAccess>("access");
        a.areusure = Obj("areusure");
        a.areusure.SetActive(false);
        a.btclimit = Obj("btclimit");
        go = Btn(a, "GoMarket");
        yes = Btn(a, "AreusureYES");
        return a;
    }

    [Fact]
    public void Entering_the_black_market_costs_500_crystals_once()
    {
        GameManager._Crystal = 600;
        var a = Access(out var go, out var yes);
        Frames();
        // Pressing GoMarket only opens the confirm panel. Confirming loads BlackMarket and costs
        // 500 crystals: 600 − 500 = 100.
        go.Press();
        Assert.True(a.areusure.activeSelf);
        yes.Press();
        Frames();
        Assert.Equal("BlackMarket", Engine.LoadedScene);
        Assert.Equal(100, EncryptedPlayerPrefs.GetInt("CRYSTAL"));

        Application.LoadLevel("Sahne");
        Engine.LoadNow();
        // On a later visit btclimit is hidden and GoMarket goes straight to BlackMarket, with no
        // further charge.
        a = Access(out go, out yes);
        Frames();
        Assert.False(a.btclimit.activeSelf);
        go.Press();
        Frames();
        Assert.Equal("BlackMarket", Engine.LoadedScene);
        Assert.Equal(100, GameManager._Crystal);
    }

    [Fact]
    public void The_black_market_refuses_entry_without_500_crystals()
    {
        infoManager.info_on = true;
        GameManager._Crystal = 499;
        var a = Access(out var go, out var yes);
        Frames();
        // With 499 crystals, GoMarket shows notice 7 and keeps the confirm panel closed.
        go.Press();
        Assert.False(a.areusure.activeSelf);
        Assert.Equal(7, infoManager.infoNum);

        // Crystals are checked again at confirmation: 500 opens the panel, but 400 at AreusureYES
        // is refused. That makes two notices, no scene load and no saved BlackMarketAccess.
        GameManager._Crystal = 500;
        go.Press();
        GameManager._Crystal = 400;
        yes.Press();
        Frames();
        Assert.Equal(2, infoManager.bugunku_info);
        Assert.Equal("", Engine.LoadedScene);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("BlackMarketAccess"));
    }

    [Fact]
    public void Black_market_upgrades_raise_level_and_percent_for_crystals()
    {
        Sound();
        GameManager._Crystal = 1000;
        EncryptedPlayerPrefs.SetInt("MarketLamaUpgrade", 2);
        var lama = Entry<BlackMarketLamaKazanc>(null);
        var mail = Entry<BlackMarketMailKazanc>(null);
        var silicon = Entry<BlackMarketSliconKazanc>(null);
        // Lama already at upgrade level 2 is expected to show 109 from a base of 100, while mail
        // and silicon start at level 0.
        lama.BtcFiyat = mail.BtcFiyat = silicon.BtcFiyat = 100;
        Frames();
        Assert.Equal("109 BTC", T(lama, 1).text);

        Press(lama);
        Press(mail);
        Press(silicon);
        // 1000 − 691 = 309 crystals are spent across the three upgrades, 109 of them the lama
        // price shown before buying. Each text then shows the next price, the percent and the
        // level.
        Assert.Equal(691, GameManager._Crystal);
        Assert.Equal(691, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(new[] { "113 BTC", "Now : %10", "3" }, new[] { T(lama, 1).text, T(lama, 3).text, T(lama, 4).text });
        Assert.Equal(new[] { "104 BTC", "Now : %10", "1" }, new[] { T(mail, 1).text, T(mail, 3).text, T(mail, 4).text });
        Assert.Equal(new[] { "110 BTC", "Now : %3", "1" }, new[] { T(silicon, 1).text, T(silicon, 3).text, T(silicon, 4).text });
        Assert.Equal(10, EncryptedPlayerPrefs.GetInt("MarketMailBirim"));
        Assert.Equal(3, GameManager.MarketSliconBirim);
        Assert.Equal(1, GameManager.MarketSliconUpgrade);
    }

    [Fact]
    public void Black_market_goods_raise_skills_and_values_and_equip_items()
    {
        Sound();
        GameManager._Crystal = 500;
        var list = Obj("goods");
        var g = Entry<BlackMarketitemShop>(list);
        g.BtcFiyat = 100;
        g.HackSkill = g.EmailBoxSkill = g.Security = g.HackYakalanSkill = true;
        g.HackDeger = 4; g.EmailBoxDeger = 2; g.SecurityDeger = 10; g.HackYakalanma = 3;
        // The two spacers put the item at list position 3, which is expected to set uzaytemasi and
        // save itemUzayTema.
        Obj("x", list); Obj("y", list);
        var item = Entry<BlackMarketitemShop>(list);
        item.BtcFiyat = 200; item.Esyadir = true;
        Frames();

        // Each flagged skill rises by its Deger value, and EkstraEmail and HackYakalanma are
        // saved.
        Press(g);
        Assert.Equal(4, Player.HackSkill);
        Assert.Equal(2, Emailinbox.ekstraemail);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("EkstraEmail"));
        Assert.Equal(10, GameManager.Securityyuzdesi);
        Assert.Equal(3, EncryptedPlayerPrefs.GetInt("HackYakalanma"));

        Press(item);
        // 500 − 100 − 200 leaves 200 crystals. An item bought with crystals then shows as owned
        // and can no longer be pressed.
        Assert.Equal(200, GameManager._Crystal);
        Assert.Equal(1, itemSahneAyarlamasi.uzaytemasi);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("itemUzayTema"));
        Assert.False(item.GetComponent<Button>().interactable);
        Assert.True(item.transform.GetChild(6).gameObject.activeSelf);
    }

    [Fact]
    public void Purchases_without_enough_money_or_crystals_are_refused_with_notice_7_until_it_is_there()
    {
        Sound();
        GameManager._Para = 100;
        GameManager._Crystal = 50;
        var p = Entry<SatinAlinanPaketler>(null);
        p.Fiyat = 100; p.DontForget = true;
        var m = Entry<SatinAlinanPaketler>(null);
        m.Fiyat = 50; m.Machines = true;
        var g = Entry<BlackMarketitemShop>(null);
        g.BtcFiyat = 50;
        var u = Entry<BlackMarketLamaKazanc>(null);
        u.BtcFiyat = 51;
        Frames();

        // Holding exactly the price is not enough: 100 money for a price of 100, and 50 crystals
        // for 50. All four presses are refused, counted as four notices with notice 7 last.
        Press(p); Press(m); Press(g); Press(u);
        Assert.Equal(4, infoManager.bugunku_info);
        Assert.Equal(7, infoManager.infoNum);
        Assert.Equal(100, GameManager._Para);
        Assert.Equal(50, GameManager._Crystal);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("AlinanProgramNo0"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("MarketLamaUpgrade"));

        // With one unit more than needed, the program leaves 101 − 100 = 1 money. The machine and
        // the good, at 50 crystals each, leave 200 − 100 = 100.
        GameManager._Para = 101;
        GameManager._Crystal = 200;
        Press(p); Press(m); Press(g);
        Assert.Equal((1.0, 100), (GameManager._Para, GameManager._Crystal));
    }
}
