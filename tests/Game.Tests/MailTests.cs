/*
 * Drives the game's mail system through its scripts. Scene builds the main screen's inbox, its
 * bottom bar, a SoundManager and the three mail prefabs registered under their Resources paths,
 * then runs one frame. Tests set the static mail counts or EncryptedPlayerPrefs before Scene to
 * act as saved mails, or set inbox fields after it, then advance game time with Frames or Until.
 * Txt, Press and Shown read cards by child index, so the layout Card builds must match what the
 * mail scripts expect. GameTest's Random seed of 7 makes each roll repeat from run to run.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MailTests : GameTest
{
    /// <summary>
    /// Job mail titles in the order their saved type counts: a title's index plus one is its
    /// MailType. For example, "Marketing" is 6 and "Network Security" is 7, the type a hack mail
    /// saves below.
    /// </summary>
    static readonly string[] Titles = { "Game Develop", "2D Design / Art", "GameDesign", "Modelling", "Management", "Marketing", "Network Security", "Web Design" };
    Emailinbox inbox;
    GameObject sagSol;
    BottomButtons bar;

    /// <summary>A mail card: children read by index, Buttons at 3 (yes), 4 (no), 5 (close), Texts elsewhere; a prefab when it has no parent.</summary>
    internal static GameObject Card(string name, GameObject parent, Type script, int n, string tag = "Untagged")
    {
        var go = Obj(name, parent, script);
        go.tag = tag;
        // With n = 10 this gives Texts c0–c2 and c6–c9 and Buttons c3–c5; with n = 6 the card ends
        // at its close button.
        for (int i = 0; i < n; i++) Obj("c" + i, go, i > 2 && i < 6 ? typeof(Button) : typeof(Text));
        // Registering the parentless card under its name makes Resources.Load of that path return
        // this prefab, with its tag and children, instead of a blank placeholder.
        if (parent == null) Engine.RegisterAsset(name, go);
        return go;
    }

    /// <summary>The main screen's inbox (Email), its arrows (SagSol), the bottom bar and the three mail prefabs.</summary>
    void Scene(int level = 1)
    {
        GameManager._Level = level;
        infoManager.info_on = true;
        var snd = Add<SoundManager>("SoundManager");
        snd.efxSource = snd.musicSource = snd.CashSource = snd.gameObject.AddComponent<AudioSource>();
        Card("mail/isEmailTemplate", null, typeof(EmailManagerSelf), 10, "isMaili");
        Card("mail/spamEmailTemplate", null, typeof(SpamMailManager), 6, "spamMaili");
        Card("mail/BlackEmailTemplate", null, typeof(BlackEmailManager), 8, "hackMaili");
        inbox = Add<Emailinbox>("Email");
        Obj("AppSystems");
        bar = Add<BottomButtons>("BottomButtons");
        bar.EmailSagSol = sagSol = Obj("SagSol");
        bar.Egitimler = Obj("Egitimler");
        bar.LeaderBoard = Obj("LeaderBoard");
        bar.inboxkactext = Add<Text>("InboxCount");
        Frames();
    }

    T Open<T>() { bar.Emailinboxopen(); Frames(); return inbox.transform.GetChild(0).GetComponent<T>(); }
    static string Txt(Component card, int i) { return card.transform.GetChild(i).GetComponent<Text>().text; }
    static void Press(Component card, int i) { card.transform.GetChild(i).GetComponent<Button>().Press(); }
    bool[] Shown() { return inbox.transform.Cast<Transform>().Select(t => t.gameObject.activeSelf).ToArray(); }
    /// <summary>
    /// Runs at most 400 frames of 0.1 s, which is 40 seconds of game time. If done never becomes
    /// true it gives up without failing, and the asserts that follow fail instead.
    /// </summary>
    static void Until(Func<bool> done) { for (int i = 0; i < 400 && !done(); i++) Frames(); }

    [Fact]
    public void Mails_arrive_on_their_timer_are_counted_saved_and_hidden_while_the_inbox_is_closed()
    {
        Scene();
        Frames(40);
        int n = Emailinbox.isSayisi + Emailinbox.SpamSayisi + Emailinbox.HackSayisi;
        Assert.True(n >= 2);
        Assert.Equal(n, inbox.transform.childCount);
        Assert.Equal(Emailinbox.isSayisi, EncryptedPlayerPrefs.GetInt("isMailSayisi"));
        Assert.Equal(Emailinbox.SpamSayisi, EncryptedPlayerPrefs.GetInt("SpamMailSayisi"));
        Assert.Equal(n, EncryptedPlayerPrefs.GetInt("SonMailKutusu"));
        Assert.Equal(2, infoManager.infoNum);
        Assert.DoesNotContain(true, Shown());
    }

    [Fact]
    public void Saved_mails_are_restored_and_the_inbox_takes_no_more_than_15_plus_extra_slots()
    {
        // One extra slot raises the cap from 15 to 16: the 15 saved job mails are restored at
        // start, and 60 seconds of arrivals add exactly one more.
        EncryptedPlayerPrefs.SetInt("EkstraEmail", 1);
        Emailinbox.isSayisi = 15;
        Scene();
        Assert.Equal(15, inbox.transform.childCount);
        Frames(60);
        Assert.Equal(16, inbox.transform.childCount);
    }

    [Theory]
    [InlineData(0, "spamMaili")]
    [InlineData(100, "isMaili")]
    public void The_spam_filter_skill_turns_spam_into_a_job_mail(int skill, string tag)
    {
        Player.SpamFilterSkill = skill;
        Scene();
        inbox.mailchance = 80;
        Until(() => inbox.transform.childCount > 0);
        Assert.Equal(tag, inbox.transform.GetChild(0).tag);
    }

    [Fact]
    public void A_negative_count_is_repaired_and_its_cards_removed()
    {
        Emailinbox.SpamSayisi = 1;
        Scene();
        // Dropped below zero after the card was made; one frame repairs the count to 0, removes
        // the card and saves 0.
        Emailinbox.SpamSayisi = -1;
        Frames();
        Assert.Equal(0, inbox.transform.childCount);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("SpamMailSayisi"));
    }

    [Fact]
    public void Open_page_and_close_the_inbox_with_its_badge()
    {
        Emailinbox.isSayisi = 2;
        Emailinbox.SpamSayisi = 1;
        Scene();
        Assert.Equal("3", bar.inboxkactext.text);
        bar.Emailinboxopen();
        Assert.True(sagSol.activeSelf && GameManager.inboxopened && BackgroundAktif.Aktif);
        // Three presses right on three cards end on the last one, shown alone, with no wrap back
        // to the first.
        bar.EmailSag(); bar.EmailSag(); bar.EmailSag();
        Assert.Equal(new[] { false, false, true }, Shown());
        bar.EmailSol();
        Frames();
        Assert.Equal(new[] { false, true, false }, Shown());
        // Child 5 is the close button. Closing from any card hides every card and the arrows and
        // clears the opened flag.
        Press(inbox.transform.GetChild(1), 5);
        Frames();
        Assert.False(sagSol.activeSelf || GameManager.inboxopened);
        Assert.Equal(new[] { false, false, false }, Shown());
        bar.Emailinboxopen();
        bar.Emailinboxclose();
        Assert.False(sagSol.activeSelf || GameManager.inboxopened);
    }

    [Fact]
    public void Accepting_a_job_mail_makes_its_offer_the_running_job()
    {
        Emailinbox.isSayisi = 1;
        Scene(3);
        var card = Open<EmailManagerSelf>();
        // Child 1 holds the title and child 7 the reward, which must read as "$" plus the saved
        // pay formatted with dots. The saved pay is six times the saved unit.
        string title = Txt(card, 1), reward = Txt(card, 7);
        card.yes.Press();
        Frames();
        Assert.True(GameManager.isAlindimi && GameManager.EmailAlindimi);
        Assert.Equal(reward, "$" + EncryptedPlayerPrefs.GetInt("SonisParasi").formatStringWithDot());
        Assert.Equal(6 * EncryptedPlayerPrefs.GetInt("SonisUniti"), EncryptedPlayerPrefs.GetInt("SonisParasi"));
        Assert.Equal(title, EncryptedPlayerPrefs.GetString("SonBaslik"));
        Assert.Equal(Array.IndexOf(Titles, title) + 1, EncryptedPlayerPrefs.GetInt("MailType"));
        // Accepting uses up the mail: the saved job count drops to 0, the card is removed and the
        // arrows are hidden.
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("isMailSayisi"));
        Assert.Equal(0, inbox.transform.childCount);
        Assert.False(sagSol.activeSelf);
    }

    [Fact]
    public void A_job_mail_is_locked_while_a_job_runs_and_declining_shows_the_previous_mail()
    {
        Emailinbox.isSayisi = 2;
        GameManager.isAlindimi = true;
        Scene();
        var first = Open<EmailManagerSelf>();
        bar.EmailSag();
        Frames();
        var second = inbox.transform.GetChild(1).GetComponent<EmailManagerSelf>();
        // A job already running blocks accepting, so yes on the second card leaves EmailAlindimi
        // false.
        second.yes.Press();
        Assert.False(GameManager.EmailAlindimi);
        // Declining removes the second card, shows the first in its place and saves the remaining
        // count of 1.
        second.no.Press();
        Frames();
        Assert.Equal(new[] { true }, Shown());
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("isMailSayisi"));
    }

    [Theory]
    [InlineData(0, 20, "isMaili")]
    [InlineData(99, 20, "hackMaili")]
    [InlineData(99, 15, "hackMaili")]
    public void The_accepted_mail_keeps_its_type_when_later_mails_are_built(int chance, int level, string tag)
    {
        Emailinbox.isSayisi = 1;
        Scene(level);
        var card = Open<EmailManagerSelf>();
        string title = Txt(card, 1);
        card.yes.Press();
        Frames();
        // Set after the job is accepted, so it decides the next arrival's kind: 0 yields a job
        // mail and 99 a hack mail, at level 20 and also at 15.
        inbox.mailchance = chance;
        Until(() => inbox.transform.childCount > 0);
        Frames();
        var later = inbox.transform.GetChild(0);
        Assert.Equal(tag, later.tag);
        Assert.NotEqual("", Txt(later, 1));
        // Later mails get titles of their own, yet the saved MailType still matches the accepted
        // mail.
        Assert.Equal(Array.IndexOf(Titles, title) + 1, EncryptedPlayerPrefs.GetInt("MailType"));
    }

    [Fact]
    public void Spam_yes_applies_its_money_three_seconds_later_with_a_notice()
    {
        GameManager._Para = 1000;
        GameManager.isim_Girilmismi = 1;
        Emailinbox.SpamSayisi = 1;
        Scene();
        var gm = Add<GameManager>("GameManager");
        gm.FireBar = Obj("FireBar");
        gm.FireChar1 = Obj("FireChar1");
        Obj("MainKarakter0", null, typeof(Animator));
        var card = Open<SpamMailManager>();
        card.yes.Press();
        // At 2.5 s the money is still 1000; by 3.5 s the saved SpamParasi has been added, whatever
        // its sign.
        Frames(2.5f);
        Assert.Equal(1000, GameManager._Para);
        Frames(1);
        int spam = EncryptedPlayerPrefs.GetInt("SpamParasi");
        Assert.Equal(1000 + spam, GameManager._Para);
        // The notice number shows the result: 5 for a gain, 6 for a loss, 21 when the amount is 0.
        Assert.Equal(spam > 0 ? 5 : spam < 0 ? 6 : 21, infoManager.infoNum);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("SpamMailSayisi"));
    }

    [Theory]
    [InlineData(5, 1, false)]
    [InlineData(5, 0, true)]
    public void A_hack_mail_starts_a_hack_job_and_past_the_allowed_count_sends_to_jail(int stat, int caught, bool jail)
    {
        GameManager._Para = 900;
        GameManager.HackStat = stat;
        // With HackStat 5, a saved HackYakalanma of 1 lets the job start. A value of 0 loads the
        // Hapishane scene and takes 300 of the 900 money.
        EncryptedPlayerPrefs.SetInt("HackYakalanma", caught);
        Emailinbox.HackSayisi = 1;
        Scene(20);
        Open<BlackEmailManager>().yes.Press();
        Frames();
        Assert.True(GameManager.EmailAlindimi);
        Assert.Equal(7, EncryptedPlayerPrefs.GetInt("MailType"));
        Assert.Equal(10, EncryptedPlayerPrefs.GetInt("HackSkill"));
        // Taking the hack mail raises HackStat by one, here from 5 to 6, and sets HackSkill to 10.
        Assert.Equal(stat + 1, EncryptedPlayerPrefs.GetInt("HackStat"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("HackMailSayisi"));
        Assert.Equal(jail ? "Hapishane" : "", Engine.LoadedScene);
        Assert.Equal(jail ? 600 : 900, GameManager._Para);
    }

    [Fact]
    public void A_hack_mail_above_the_player_s_level_is_taken_only_once_that_level_is_reached()
    {
        Emailinbox.HackSayisi = 1;
        UnityEngine.Random.InitState(6); // this mail asks for level 21
        Scene(20);
        var card = Open<BlackEmailManager>();
        Frames();
        card.yes.Press();
        // At level 20 the card's yes button is made non-interactable, and Press ignores such a
        // button, so nothing is taken. One frame at level 21 enables it.
        Assert.False(card.yes.interactable || GameManager.EmailAlindimi);
        GameManager._Level = 21;
        Frames();
        card.yes.Press();
        Assert.True(GameManager.EmailAlindimi);
    }

    [Fact]
    public void Bail_of_500_crystals_frees_the_player_from_jail_for_good()
    {
        DeadManager jail = null;
        void Scenes()
        {
            // The scene builders sit in a local function because Quit drops them, and they must be
            // registered again afterwards.
            Engine.RegisterScene("Hapishane", () => { jail = Add<DeadManager>("DeadManager"); jail._Day = Add<Text>("Day"); });
            Engine.RegisterScene("Loading", () => Add<LoadingManager>("Loading"));
            Engine.RegisterScene("Sahne", () =>
            {
                var gm = Add<GameManager>("GameManager");
                gm.isilerleme = Add<Slider>("JobBar");
                (gm.FireBar, gm.FireChar1, gm.KarakterAnimasyon) = (Obj("FireBar"), Obj("FireChar1"), Add<Animator>("MainKarakter0"));
            });
        }
        Scenes();
        GameManager.isim_Girilmismi = 1;
        EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
        EncryptedPlayerPrefs.SetInt("KacinciGun", 12);
        GameManager.HackStat = 5;
        Emailinbox.HackSayisi = 1;
        Scene(20);
        Open<BlackEmailManager>().yes.Press();
        Frames(0.2f);
        Assert.Equal("Hapishane", Engine.LoadedScene);
        Assert.Equal("12 Day Survived", jail._Day.text);
        var pay = Btn("Pay", jail, "PayandGo");
        GameManager._Crystal = 300;
        // 300 crystals fall short of the bail: nothing is taken and the player stays in Hapishane.
        pay.Press();
        Frames(0.3f);
        Assert.Equal((300, "Hapishane"), (GameManager._Crystal, Engine.LoadedScene));

        GameManager._Crystal = 700;
        // 700 crystals cover it: 500 are taken, leaving 200 saved under CRYSTAL, and Sahne loads.
        pay.Press();
        Frames(0.5f);
        Assert.Equal((200, "Sahne"), (EncryptedPlayerPrefs.GetInt("CRYSTAL"), Engine.LoadedScene));

        // A restart keeps only the saved prefs. Going through the Loading scene afterwards leads
        // to Sahne, not back to jail.
        Quit();
        Scene(20);
        Scenes();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        Engine.LoadNow();
        Frames(0.5f);
        Assert.Equal("Sahne", Engine.LoadedScene);
    }

    /// <summary>Question, saved-offer and old cards have no prefab path; they are laid out in the open inbox.</summary>
    Component[] Cards(params (Type script, int n)[] cards)
    {
        Scene();
        // Cards built with the inbox as parent are not registered as prefabs; they sit under the
        // inbox before it is opened.
        var made = cards.Select(c => Card(c.script.Name, inbox.gameObject, c.script, c.n).GetComponent(c.script)).ToArray();
        bar.Emailinboxopen();
        Frames();
        return made;
    }

    [Fact]
    public void Question_and_saved_offer_mails_answer_as_written()
    {
        var c = Cards((typeof(SoruMailManager), 6), (typeof(EmailDBManagerSelf), 13), (typeof(SoruMailManager), 6));
        // With an inbox count of 3, answering the first question card saves 2 in SonMailKutusu,
        // and yes on the saved offer takes the job and counts one application.
        Emailinbox.inbox = 3;
        Press(c[0], 3);
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("SonMailKutusu"));
        Press(c[1], 3);
        Assert.True(GameManager.isAlindimi);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru"));
        Press(c[2], 3);
        Assert.Equal(1, Emailinbox.inbox);
        Press(c[2], 5);
        Frames();
        // After the frame only the last question card is left, hidden along with the arrows by its
        // close button.
        Assert.Equal(new[] { false }, Shown());
        Assert.False(GameManager.inboxopened || sagSol.activeSelf);
    }

    [Fact]
    public void The_older_mail_card_answers_an_advert_application()
    {
        // Two applications are already made. After yes, no and close on three older cards, the
        // running count is 0, one job counts as completed and two cards remain hidden.
        ilanManager.yapilanbasvuru = 2;
        var c = Cards((typeof(EmailManager), 6), (typeof(EmailManager), 6), (typeof(EmailManager), 6));
        Press(c[0], 3);
        Press(c[1], 4);
        Press(c[2], 5);
        Frames(0.2f);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("Tamamlananis"));
        Assert.Equal(new[] { false, false }, Shown());
    }

    [Theory]
    [InlineData(typeof(EmailManagerSelf), 4)]
    [InlineData(typeof(SpamMailManager), 4)]
    [InlineData(typeof(SpamMailManager), 3)]
    [InlineData(typeof(BlackEmailManager), 4)]
    [InlineData(typeof(SoruMailManager), 4)]
    [InlineData(typeof(EmailDBManagerSelf), 4)]
    public void The_last_card_can_be_declined(Type script, int button)
    {
        GameManager._Level = 20;
        // Every script gets a 13-child card, so children 3 to 5 are buttons. Button 4 declines,
        // and yes also removes a spam card.
        var card = Cards((script, 13))[0];
        Press(card, button);
        Frames();
        Assert.Equal(0, inbox.transform.childCount);
    }

    [Fact]
    public void Adverts_fill_the_board_take_three_applications_and_are_replaced()
    {
        var ad = Obj("ilan/ilan", null, typeof(Tekil_ilan));
        for (int i = 0; i < 6; i++) Obj("c" + i, ad, i == 4 ? typeof(Button) : typeof(Text));
        Engine.RegisterAsset("ilan/ilan", ad);
        var count = Add<Text>("BasvuruText");
        var board = Add<ilanManager>("ilanManager");
        Frames(0.2f);
        Assert.Equal(10, board.transform.childCount);
        Button Apply(int i) { return board.transform.GetChild(i).GetChild(4).GetComponent<Button>(); }
        var first = board.transform.GetChild(0);
        for (int i = 0; i < 3; i++) { Apply(i).Press(); Frames(); }
        // Three applications reach the cap of 3: the fourth advert's apply button is disabled and
        // the applied advert's child 5 is shown.
        Assert.False(Apply(3).interactable);
        Assert.Equal("iş başvurusu : 3/3", count.text);
        Assert.True(first.GetChild(5).gameObject.activeSelf);
        Frames(2);
        Assert.Equal(10, board.transform.childCount);
        // Two seconds later the applied advert has been destroyed and compares equal to null,
        // while the board is back at 10 with a replacement.
        Assert.True(first == null);
        Assert.Equal(3, EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru"));
    }
}
