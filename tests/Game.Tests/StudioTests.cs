/*
 * Builds small hand-made layouts of the studio screens (trainings, the five-page game creation
 * flow, the released games list with its promotion page, the per-game daily systems and the game
 * dev submenu) and checks their effects on money, prefs and UI. Saved games are written straight
 * into EncryptedPlayerPrefs through SaveGame and SaveStats, with the game id as the key suffix,
 * before GamesList registers the row prefab that the list copies once per game. Wire fills unset
 * Text fields by reflection, and Txt walks a row by child indices, so the child order built in
 * GamesList is what the list assertions depend on. The daily tests set GunveSaat.saat to 0 and
 * back to 5 to start a new day.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class StudioTests : GameTest
{
    // ---- layouts ----

    static new void Sound()
    {
        var s = Add<SoundManager>("SoundManager");
        s.efxSource = s.musicSource = s.CashSource = s.gameObject.AddComponent<AudioSource>();
        // Notices are switched on and the hour set to 5 before every test that calls this.
        infoManager.info_on = true;
        GunveSaat.saat = 5;
    }

    /// <summary>Gives every unwired public Text field of the script its own Text, as the Inspector does.</summary>
    static void Wire(object script)
    {
        // Type.GetFields returns only public fields, so private Text fields are left alone; fields
        // already set are kept, and each new Text object is named after its field.
        foreach (var f in script.GetType().GetFields())
            if (f.FieldType == typeof(Text) && f.GetValue(script) == null) f.SetValue(script, Add<Text>(f.Name));
    }

    /// <summary>
    /// Seven class buttons sit under Classes, with EgitimSatilAl on their parent, so GetChild(0) is
    /// the game dev class and GetChild(3) the class used by the refusal test.
    /// </summary>
    static (GameObject panel, EgitimSatilAl shop, GameDevEgitimButton label) Training()
    {
        var panel = Obj("Egitimler");
        var buttons = Obj("Classes", panel);
        for (int i = 0; i < 7; i++) Obj("Class" + i, buttons, typeof(Button));
        var shop = buttons.AddComponent<EgitimSatilAl>();
        shop._player = Add<Player>("Player");
        shop._active = Add<ActiveSkillsText>("Skills", panel);
        Wire(shop._active);
        var label = Add<GameDevEgitimButton>("GameDevClass", panel);
        Wire(label);
        return (panel, shop, label);
    }

    /// <summary>
    /// The icon is numbered id + 1, so game 1 shows "App/icons/2", and SonAppid becomes id + 1, so
    /// calls in rising id order leave it at the number of saved games.
    /// </summary>
    static void SaveGame(int id, string name, string gider, int released)
    {
        EncryptedPlayerPrefs.SetString("ApplicationName" + id, name);
        // Stored as strings, the form in which the game reads these values.
        EncryptedPlayerPrefs.SetString("Applicationicon" + id, "App/icons/" + (id + 1));
        EncryptedPlayerPrefs.SetString("ApplicationPlatform" + id, "Android");
        EncryptedPlayerPrefs.SetString("ApplicationCategory" + id, "Action");
        EncryptedPlayerPrefs.SetString("GiderlerApp" + id, gider);
        EncryptedPlayerPrefs.SetInt("RealeseDateApp" + id, released);
        EncryptedPlayerPrefs.SetInt("SonAppid", id + 1);
    }

    static void SaveStats(int id, string downloads, string online, string reviews, string income, float stars, int ads)
    {
        EncryptedPlayerPrefs.SetString("indirenlerApp" + id, downloads);
        EncryptedPlayerPrefs.SetString("OnlinelarApp" + id, online);
        EncryptedPlayerPrefs.SetString("ReviewsApp" + id, reviews);
        EncryptedPlayerPrefs.SetString("GelirlerApp" + id, income);
        // Every seeded game starts with an ad power of "0"; the promotion test expects it to reach
        // at least 60 after one ad.
        EncryptedPlayerPrefs.SetString("ReklamGucuApp" + id, "0");
        EncryptedPlayerPrefs.SetFloat("StarsApp" + id, stars);
        EncryptedPlayerPrefs.SetInt("ReklamKacApp" + id, ads);
    }

    /// <summary>The Games scene: the list that fills itself with the App1 row prefab.</summary>
    static AppOptimizationChoose GamesList()
    {
        // The row's children, in order: 0 icon, 1 name, 2 category, 3 platform, 4 stats, 5 rating
        // with its slider, 6 promote button with price and label, 7 ads with count; Txt paths and
        // GetChild calls in the tests follow this order.
        var row = Obj("App1", null, typeof(AppOneListed));
        Obj("icon", row, typeof(Image)); Obj("name", row, typeof(Text)); Obj("category", row, typeof(Text)); Obj("platform", row, typeof(Text));
        var stats = Obj("stats", row);
        // Each of the five stat groups holds a label at 0 and a value at 1, read as Txt(row, 4, n,
        // 1).
        for (int i = 0; i < 5; i++) { var g = Obj("stat" + i, stats); Obj("label", g, typeof(Text)); Obj("value", g, typeof(Text)); }
        Obj("stars", Obj("rating", row, typeof(Text)), typeof(Slider));
        var promote = Obj("promote", row, typeof(Button), typeof(EventTrigger));
        Obj("price", promote, typeof(Text)); Obj("label", promote, typeof(Text));
        Obj("count", Obj("ads", row), typeof(Text));
        var page = Add<AppPromotion>("Promotion");
        (page.appbaslik, page.realese, page._icon) = (Add<Text>("Name", page.gameObject), Add<Text>("Released", page.gameObject), Add<Image>("Icon", page.gameObject));
        (page._back, page._close) = (Add<Button>("Back", page.gameObject), Add<Button>("Close", page.gameObject));
        var script = row.GetComponent<AppOneListed>();
        // The promotion page becomes a prefab; a row press creates a copy, found later as
        // "Promotion(Clone)", the name Unity gives an instantiated copy.
        script._promotionpage = Engine.Prefab(page.gameObject);
        row.AddComponent<Button>().onClick.AddPersistentListener(script, "PromotionClick");
        // Registered as an asset so AppOptimizationChoose can add one row per saved game, in id
        // order.
        Engine.RegisterAsset("App/Created/App1", row);
        var list = Add<AppOptimizationChoose>("CreatedApp");
        list._gamescread = Add<Text>("Title");
        return list;
    }

    static string Txt(Transform row, params int[] path)
    {
        // Each index steps one level down the children, so Txt(row, 4, 1, 1) is the value of the
        // second stat.
        foreach (int i in path) row = row.GetChild(i);
        return row.GetComponent<Text>().text;
    }

    static T Choice<T>(string name, GameObject page) where T : Component
    {
        // The choice object carries both a Toggle and the script T; tests set the Toggle and read
        // values from the script.
        return Obj(name, page, typeof(Toggle), typeof(T)).GetComponent<T>();
    }

    // ---- jobs ----

    [Fact]
    public void Buy_a_training()
    {
        Sound();
        var (panel, shop, label) = Training();
        GameManager._Para = 1000;
        EncryptedPlayerPrefs.SetInt("GameDevSkill", 4);
        Frames();
        // With GameDevSkill at 4 the class button shows class 1 at $450.
        Assert.Equal(("Game Develop Class 1", "$450"), (label.Tittle.text, label.Price.text));
        Assert.Equal("4", shop._active.GameDevSkill.text);

        // Pressing class 0 buys it: 1000 - 450 leaves 550, saved as the "YeniPara" string, with
        // the type and price kept for the running training.
        shop.transform.GetChild(0).GetComponent<Button>().Press();

        Assert.Equal(550, GameManager._Para);
        Assert.True(GameManager.isAlindimi && GameManager.EgitimYapiliyor);
        Assert.Equal("GameDevSkill", EncryptedPlayerPrefs.GetString("EgitimTipi"));
        Assert.Equal(450, EncryptedPlayerPrefs.GetInt("SonEgitimFiyati"));
        Assert.Equal("550", EncryptedPlayerPrefs.GetString("YeniPara"));
        // The purchase closes the panel; reopening it must show class 2 at $1800.
        Assert.False(panel.activeSelf);
        panel.SetActive(true);
        Assert.Equal(("Game Develop Class 2", "$1800"), (label.Tittle.text, label.Price.text));
    }

    [Fact]
    public void A_training_is_refused_with_a_job_running_or_without_more_money_than_its_price()
    {
        Sound();
        var (panel, shop, _) = Training();
        Frames();
        // Hiding and showing the panel again, as a player reopening it would, before pressing.
        panel.SetActive(false);
        panel.SetActive(true);
        var design = shop.transform.GetChild(3).GetComponent<Button>();
        GameManager._Para = 450;
        design.Press();
        // Refused for money: the info number and day count change, while money and the job flag
        // stay as they were.
        Assert.Equal((7, 1, 450.0, false), (infoManager.infoNum, infoManager.bugunku_info, GameManager._Para, GameManager.isAlindimi));

        GameManager._Para = 5000;
        GameManager.isAlindimi = true;
        design.Press();
        // Refused because a job is already running: a different info number, money untouched and
        // no training type saved.
        Assert.Equal((19, 5000.0, ""), (infoManager.infoNum, GameManager._Para, EncryptedPlayerPrefs.GetString("EgitimTipi")));
    }

    [Fact]
    public void Create_a_game()
    {
        Sound();
        var app = Add<CreateApplication>("CreateApp");
        Wire(app);
        // The chosen values start empty, so the flow begins with nothing picked.
        app.apptype = app.appcategory = app.appplatform = app.appDikkat = app.appicon = "";
        app.namefield = Add<InputField>("Name", app.gameObject);
        var pages = new GameObject[5];
        for (int i = 0; i < 5; i++) { pages[i] = Obj("Page" + (i + 1), app.gameObject); pages[i].SetActive(i == 0); }
        (app.page1, app.page2, app.page3, app.page4, app.page5) = (pages[0], pages[1], pages[2], pages[3], pages[4]);
        string[] steps = { "Set_platform", "Set_category", "Set_name_type", "Set_dikkat", "Set_finalize" };
        var next = new Button[5];
        // Each page's Next calls its own step by name, in the order platform, category, name and
        // type, dikkat, finalize.
        for (int i = 0; i < 5; i++) { next[i] = Add<Button>("Next", pages[i]); next[i].onClick.AddPersistentListener(app, steps[i]); }
        (app.setPlatform, app.setCategory, app.setType_name, app.setDikkat, app.setfinalize) = (next[0], next[1], next[2], next[3], next[4]);
        var ios = Choice<AppCreateTurToogle>("iOS", pages[0]);
        var android = Choice<AppCreateTurToogle>("Android", pages[0]);
        (ios.platform, ios.PlatformOrCategory, ios.Maliyeti) = (true, "iOS", 900);
        (android.platform, android.PlatformOrCategory, android.Maliyeti) = (true, "Android", 500);
        var action = Choice<AppCreateTurToogle>("Action", pages[1]);
        (action.category, action.PlatformOrCategory, action.Maliyeti) = (true, "Action", 300);
        var icons = Obj("Icons", pages[2]);
        for (int i = 0; i < 3; i++) Choice<AppCreateiconToggle>("Icon", icons);
        Choice<appCreateDikkatToggle>("Graphics", pages[3]).dikkatadi = "Graphics";
        var summary = Add<FinalizeCheck>("Summary", pages[4]);
        Wire(summary);
        summary._icon = Add<Image>("Icon", pages[4]);
        GameManager._Para = 2000;
        Frames();
        // Next stays disabled until a platform is chosen.
        Assert.False(next[0].interactable);

        ios.GetComponent<Toggle>().isOn = true;
        // iOS is chosen first and then Android; the summary expects Android, with its cost of 500.
        android.GetComponent<Toggle>().isOn = true;
        Frames(); next[0].Press(); Frames();
        action.GetComponent<Toggle>().isOn = true;
        Frames(); next[1].Press(); Frames();
        // The name page stays locked until a name and an icon are given.
        Assert.False(next[2].interactable);
        app.namefield.text = "Rocket";
        // Icon 1 of three is chosen, which the summary shows as "App/icons/2".
        icons.transform.GetChild(1).GetComponent<Toggle>().isOn = true;
        Frames(); next[2].Press(); Frames();
        pages[3].GetComponentInChildren<Toggle>().isOn = true;
        Frames(); next[3].Press();

        Assert.True(pages[4].activeSelf);
        // Cost 800 is Android 500 plus Action 300; the click units shown are 1600, twice that
        // cost.
        Assert.Equal(("Rocket", "Android/Action", "Cost : 800", "1600 Click Unit", "App/icons/2"),
            (summary.ismi.text, summary.platformveCategory.text, summary.maliyet.text, summary.unit.text, summary._icon.sprite.name));
        Frames(); next[4].Press(); Frames();

        // Finishing takes the 800 from 2000, keeps it as the last game's cost, starts the build
        // job and returns to Sahne.
        Assert.Equal(1200, GameManager._Para);
        Assert.Equal(800, EncryptedPlayerPrefs.GetInt("SonOyunMaliyeti"));
        Assert.True(GameManager.isAlindimi && GameManager.OyunYapiliyor);
        Assert.Equal(("Rocket", "Android", "Action", "Graphics", "App/icons/2"),
            (GameManager.appname, GameManager.appplatform, GameManager.appcategory, GameManager.appDikkat, GameManager.appicon));
        Assert.Equal("Sahne", Engine.LoadedScene);
    }

    [Fact]
    public void Released_games_list()
    {
        Sound();
        SaveGame(0, "Rocket", "500", 1);
        SaveStats(0, "50", "10", "1", "300", 0f, 0);
        SaveGame(1, "Tetra", "800", 2);
        SaveStats(1, "2500", "1234567", "42.7", "2500000", 3.2f, 2);
        var list = GamesList();
        Frames(0.5f);

        // One row per saved game; row 1 belongs to Tetra.
        Assert.Equal(2, list.transform.childCount);
        var row = list.transform.GetChild(1);
        Assert.Equal(("Tetra", "Action", "Android", "App/icons/2"),
            (Txt(row, 1), Txt(row, 2), Txt(row, 3), row.GetChild(0).GetComponent<Image>().sprite.name));
        // Tetra's stored values appear in short form: 1234567 online as "1.23 M", 42.7 reviews as
        // "42", 2500000 income as "$2.50 M" and the 800 expense as "$800".
        Assert.Equal(("+1.000", "1.23 M", "42", "$2.50 M", "$800"),
            (Txt(row, 4, 0, 1), Txt(row, 4, 1, 1), Txt(row, 4, 2, 1), Txt(row, 4, 3, 1), Txt(row, 4, 4, 1)));
        // Rating is shown out of 5 with the slider at the same 3.2, the ad count shows 2 and the
        // promote price "$ 100020".
        Assert.Equal(("3.2/5", "2", "$ 100020"), (Txt(row, 5), Txt(row, 7, 0), Txt(row, 6, 0)));
        Assert.Equal(3.2f, row.GetChild(5).GetChild(0).GetComponent<Slider>().value);
        Assert.Equal("Rocket", Txt(list.transform.GetChild(0), 1));
    }

    [Fact]
    public void A_game_s_rating_is_rolled_once_when_its_downloads_pass_a_band()
    {
        Sound();
        SaveGame(0, "Rocket", "500", 1);
        SaveStats(0, "2500", "10", "1", "300", 4.5f, 0);
        GamesList();
        Frames(0.5f);
        // Hour 0 for one frame then back to 5 for half a second lets the daily update run once.
        void NewDay() { GunveSaat.saat = 0; Frames(); GunveSaat.saat = 5; Frames(0.5f); }
        NewDay();
        // At 2500 downloads a new day leaves the stored rating at 4.5.
        Assert.Equal(4.5f, EncryptedPlayerPrefs.GetFloat("StarsApp0"));
        // Raising downloads to 6000 makes the next day roll a rating between 3.1 and 3.9.
        EncryptedPlayerPrefs.SetString("indirenlerApp0", "6000");
        NewDay();
        float rolled = EncryptedPlayerPrefs.GetFloat("StarsApp0");
        Assert.InRange(rolled, 3.1f, 3.9f);
        // Three more days without new downloads must keep the rolled value unchanged.
        for (int day = 0; day < 3; day++) NewDay();
        Assert.Equal(rolled, EncryptedPlayerPrefs.GetFloat("StarsApp0"));
    }

    [Fact]
    public void Promote_a_game_by_press_and_by_holding()
    {
        Sound();
        SaveGame(0, "Rocket", "4000", 1);
        SaveStats(0, "50", "10", "1", "300", 0f, 0);
        GameManager._Para = 200000;
        GameManager._Level = 3;
        var row = GamesList().transform;
        Frames(0.5f);
        var promote = row.GetChild(0).GetChild(6);
        // With no ads bought yet, the first ad costs $ 50100.
        Assert.Equal("$ 50100", Txt(promote, 0));

        promote.GetComponent<Button>().Press();
        // One press: 200000 - 50100 = 149900, and the expense grows from 4000 to 54100.
        Assert.Equal(149900, GameManager._Para);
        Assert.Equal("54100", EncryptedPlayerPrefs.GetString("GiderlerApp0"));
        // An ad also adds fans, reputation and coupons, checked here as 3, 30 and 20 at level 3.
        Assert.Equal((3L, 30L, 20), (GameManager.Fan, GameManager._Reputation, CouponShopUi.alinacakCoupon));
        Assert.True(double.Parse(EncryptedPlayerPrefs.GetString("ReklamGucuApp0")) >= 60);
        Frames(0.5f);
        // After one ad the count shows 1 and the next price rises to $ 51352, which is 50100 ×
        // 1.025 = 51352.5 shown without decimals.
        Assert.Equal(("1", "$ 51352"), (Txt(row.GetChild(0), 7, 0), Txt(promote, 0)));

        GameManager._Para = 1000000;
        var trigger = promote.GetComponent<EventTrigger>();
        // Holding the button for a second buys ads repeatedly until released.
        trigger.Raise(EventTriggerType.PointerDown);
        Frames(1f, 0.05f);
        trigger.Raise(EventTriggerType.PointerUp);
        int bought = EncryptedPlayerPrefs.GetInt("ReklamKacApp0");
        Assert.True(bought >= 3);
        // The bound assumes every ad after the first costs at least 51352.5.
        Assert.True(GameManager._Para <= 1000000 - (bought - 1) * 51352.5);
        Frames(0.6f);
        // Once released no more ads are bought, so the count stays the same.
        Assert.Equal(bought, EncryptedPlayerPrefs.GetInt("ReklamKacApp0"));
    }

    [Fact]
    public void Promotion_is_refused_without_the_money()
    {
        Sound();
        SaveGame(0, "Rocket", "4000", 1);
        SaveStats(0, "50", "10", "1", "300", 0f, 0);
        GameManager._Para = 200000;
        var list = GamesList();
        Frames(0.5f);
        var promote = list.transform.GetChild(0).GetChild(6).GetComponent<Button>();
        // Exactly the ad price of 50100: the press is refused, money and ad count stay, and the
        // button turns non-interactable after a frame.
        GameManager._Para = 50100;
        promote.Press();
        Assert.Equal((7, 50100.0, 0), (infoManager.infoNum, GameManager._Para, EncryptedPlayerPrefs.GetInt("ReklamKacApp0")));
        Frames();
        Assert.False(promote.interactable);
    }

    [Fact]
    public void A_row_opens_the_detail_page_of_its_own_game()
    {
        Sound();
        SaveGame(0, "Rocket", "500", 1);
        SaveStats(0, "50", "10", "1", "300", 0f, 0);
        SaveGame(1, "Tetra", "800", 4);
        SaveStats(1, "50", "10", "1", "300", 0f, 0);
        // Day 9: Tetra released on day 4 shows 5 days ago, Rocket from day 1 shows 8.
        EncryptedPlayerPrefs.SetInt("KacinciGun", 9);
        var list = GamesList().transform;
        Frames(0.5f);
        AppPromotion Open(int row)
        {
            list.GetChild(row).GetComponent<Button>().Press();
            Frames();
            // The opened page is a prefab copy, hence the "(Clone)" name.
            return GameObject.Find("Promotion(Clone)").GetComponent<AppPromotion>();
        }

        var page = Open(1);
        Assert.Equal(("Tetra", "Released 5 day ago", "App/icons/2"), (page.appbaslik.text, page.realese.text, page._icon.sprite.name));
        Assert.False(list.gameObject.activeSelf);
        // Back destroys the page and shows the list again.
        page._back.Press();
        Frames();
        Assert.True(list.gameObject.activeSelf);
        Assert.Null(GameObject.Find("Promotion(Clone)"));

        page = Open(0);
        Assert.Equal(("Rocket", "Released 8 day ago"), (page.appbaslik.text, page.realese.text));
        // Close destroys the page too, but leaves the list hidden and clears
        // BackgroundAktif.Aktif.
        BackgroundAktif.Aktif = true;
        page._close.Press();
        Frames();
        Assert.Null(GameObject.Find("Promotion(Clone)"));
        Assert.False(list.gameObject.activeSelf || BackgroundAktif.Aktif);
    }

    [Fact]
    public void Daily_game_income_keeps_the_development_cost_as_expense()
    {
        Sound();
        SaveGame(0, "Rocket", "800", 3);
        EncryptedPlayerPrefs.SetInt("KacinciGun", 3);
        // With sonappid 1, loading Sahne adds one AppSystem under AppSystems.
        GameManager.sonappid = 1;
        GameManager.Fan = 100;
        GameManager._Para = 1000;
        Engine.RegisterAsset("App/Created/AppSystem", Obj("AppSystem", null, typeof(AppSystem)));
        Engine.RegisterScene("Sahne", () => Add<AppSysteminsta>("AppSystems"));
        Application.LoadLevel("Sahne");
        Frames(2f);
        Assert.Equal(1, GameObject.Find("AppSystems").transform.childCount);
        // At first the game keeps its 800 development cost as expense and has no income.
        Assert.Equal(("800", "0"), (EncryptedPlayerPrefs.GetString("GiderlerApp0"), EncryptedPlayerPrefs.GetString("GelirlerApp0")));

        double[] Day()
        {
            GunveSaat.saat = 0; Frames();
            GunveSaat.saat = 5; Frames();
            // One day cycle, then money, downloads and income are read as numbers.
            return new[] { GameManager._Para, double.Parse(EncryptedPlayerPrefs.GetString("indirenlerApp0")), double.Parse(EncryptedPlayerPrefs.GetString("GelirlerApp0")) };
        }
        var day1 = Day();
        Assert.True(day1[1] > 1 && day1[2] > 0);
        // Day one's income is added to the starting 1000 money, compared to six decimal places.
        Assert.Equal(1000 + day1[2], day1[0], 6);
        var day2 = Day();
        Assert.True(day2[0] > day1[0] && day2[1] > day1[1] && day2[2] > day1[2]);
        // Income grows day by day while the expense stays at the development cost of 800.
        Assert.Equal("800", EncryptedPlayerPrefs.GetString("GiderlerApp0"));

        // Raising sonappid while the scene runs adds a second AppSystem, and the new game starts
        // with expense "0".
        GameManager.sonappid = 2;
        Frames(0.2f);
        Assert.Equal(2, GameObject.Find("AppSystems").transform.childCount);
        Assert.Equal("0", EncryptedPlayerPrefs.GetString("GiderlerApp1"));

        Application.LoadLevel("Sahne");
        Frames(0.5f);
        // Reloading Sahne reports offline game earnings but leaves the saved downloads at day
        // two's value.
        Assert.True(OfflineinvestEarnings.TotalGameEarnings > 0);
        Assert.Equal(day2[1], double.Parse(EncryptedPlayerPrefs.GetString("indirenlerApp0")));
    }

    [Fact]
    public void Game_dev_submenu()
    {
        Sound();
        var sub = Add<GameDeviconsSub>("GameDev");
        var open = sub.gameObject.AddComponent<Button>();
        open.onClick.AddPersistentListener(sub, "OpenClick");
        sub._Create = Obj("Create", null, typeof(Button));
        sub._Stats = Obj("Stats", null, typeof(Button));
        sub._creategamesbtn = sub._Create.GetComponent<Button>();
        sub._levelreq = Obj("Level30");
        sub._kacoyun = Add<Text>("Games");
        var made = Obj("Made", sub._Stats, typeof(Text), typeof(appcounter)).GetComponent<Text>();
        // At level 12 the button is locked, the create panel hidden and the level notice shown.
        EncryptedPlayerPrefs.SetInt("Level", 12);
        Frames();
        Assert.False(open.interactable || sub._Create.activeSelf);
        Assert.True(sub._levelreq.activeSelf);

        // Both the saved level and GameManager._Level are set to 30 to unlock it.
        EncryptedPlayerPrefs.SetInt("Level", 30);
        GameManager._Level = 30;
        Frames();
        Assert.True(open.interactable);
        Assert.False(sub._levelreq.activeSelf);
        // The open button toggles: the first press shows Create and Stats, the second hides them.
        open.Press();
        Assert.True(sub._Create.activeSelf && sub._Stats.activeSelf);
        // Stats stays disabled while no game has been made.
        Assert.False(sub._Stats.GetComponent<Button>().interactable);
        open.Press();
        Assert.False(sub._Create.activeSelf);

        EncryptedPlayerPrefs.SetInt("YapilanToplamOyun", 2);
        GameManager.AktifOyun = 2;
        // The third press opens again and, with two games made, enables Stats and shows 2 in both
        // counters.
        open.Press();
        Assert.True(sub._Stats.GetComponent<Button>().interactable);
        Assert.Equal(("2", "2"), (made.text, sub._kacoyun.text));
        // A running job disables the create games button.
        GameManager.isAlindimi = true;
        Frames();
        Assert.False(sub._creategamesbtn.interactable);
    }

    // ---- rules ----

    [Theory]
    [InlineData(999999.9, "999999")]
    [InlineData(1000000, "1.00 M")]
    [InlineData(1239999, "1.23 M")]
    [InlineData(45678901, "45.6 M")]
    [InlineData(987654321098, "987 B")]
    [InlineData(2.5e15, "2.50 Qa")]
    [InlineData(-2500000, "-2500000")]
    public void parseDouble_shortens_at_the_threshold_to_three_digits(double value, string shown)
    {
        // With 3 digits and a threshold of 1000000, values below it are shown as whole numbers cut
        // down (999999.9 gives "999999"), as are negatives; from the threshold up they take three
        // digits and a unit, as in 45678901 giving "45.6 M".
        Assert.Equal(shown, ShortScaleString.parseDouble(value, 3, 1000000));
    }
}
