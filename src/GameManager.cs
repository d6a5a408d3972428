/*
 * Runs the main office scene's work loop. One MonoBehaviour holds the player's money, currencies
 * and job flags in static fields, and the integer artici drives both the job progress slider and
 * the hack defence slider. Start restores the saved job, the theme music and the scene state, then
 * finds the character Animator after a short delay. Each frame, Update copies artici into the
 * slider, ticks the hack meter, fades the work animation and runs machine auto-clicks.
 * TouchScreen, called by taps or by Update, adds progress and settles a finished mail, game or
 * training job or a hack. Job flags, progress and rewards are written through EncryptedPlayerPrefs
 * as they change, so a restart resumes them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class GameManager : MonoBehaviour
{

    /// <summary>
    /// Money as a double; each change in this class saves its string form under "YeniPara".
    /// </summary>
    public static double _Para;
    public static int _Crystal;
    public static long Fan;
    public static long _Coupon;
    public static long _Reputation;
    static public int _Yapilan_is;
    static public int _Basvurulan_is;
    static public int _MapPlace;
    static public int _Level;
    public static int _Yapilan_Oyun;

    /// <summary>
    /// True while any job runs; EmailAlindimi, OyunYapiliyor and EgitimYapiliyor say which kind,
    /// and TouchScreen settles each kind in its own branch. Each flag has a matching int key that
    /// is cleared with it.
    /// </summary>
    public static bool isAlindimi;
    public static bool EmailAlindimi;
    public static bool OyunYapiliyor;
    public static bool EgitimYapiliyor;
    /// <summary>
    /// Set by GunveSaat's random hack roll and cleared by TouchScreen when the hack meter reaches
    /// zero or its maximum. While it is true and no job runs, Update and TouchScreen drive the hack
    /// meter.
    /// </summary>
    public static bool Hacked;
    public static bool spamGeldi;
    public static int TouchPoint;
    public static bool injail;
    public static int HackStat;
    /// <summary>
    /// False until the first tap after a hack starts. While it is false, Update keeps artici at 90
    /// and the hack page open, and the meter timer does not advance.
    /// </summary>
    public static bool checkvalue;
    /// <summary>
    /// Seconds since the hack meter last rose; reset each time it passes 0.6.
    /// </summary>
    float hacktimer;
    /// <summary>
    /// Set when a hack ends with the meter full and half the money taken; cleared when the player
    /// empties the meter.
    /// </summary>
    public static bool paracalindi;
    public static bool inboxopened;


    public GameObject _SetNameUi;
    public GameObject _Balloon;
    public GameObject _BalloonGuide;

    public AudioClip AnaMusic;
    public AudioClip HalloweenMusic;
    public AudioClip ChristmasMusic;
    /// <summary>
    /// Zero means no name has been entered, which makes Start create an id and open the naming
    /// panel.
    /// </summary>
    public static int isim_Girilmismi;

    public static int AcilanToplamOfis;
    public static int AcilanToplamYatirim;

    public GameObject _FeedbackUi;

    public Slider isilerleme;
    public static int _Exp;
    public static int _MaxExp;
    public GameObject JobEarned;
    /// <summary>
    /// Progress counter shared by the job slider and the hack slider. A job adds to it on taps; the
    /// hack meter adds to it over time and subtracts on taps. It is saved as "ArticiSave" so a
    /// running job resumes where it stopped.
    /// </summary>
    public int artici = 0;
    bool explastcheck = false;
    public static string apptype;
    public static string appcategory;
    public static string appplatform;
    public static string appDikkat;
    public static string appicon;

    public Slider HackSlider;
    public GameObject HackPage;
    /// <summary>
    /// Guards the one-time clearing of job flags on the first hack tap; reset when the hack ends.
    /// </summary>
    bool hackisfix;

    GameObject Effect;

    public static int AktifOyun = 0;
    /// <summary>
    /// Set by GunveSaat after one second of clock time, so Start picks theme music only on the
    /// first scene load of a run.
    /// </summary>
    public static bool oyunbasi = false;
    /// <summary>
    /// Read by GunveSaat's hack roll; a higher value makes a hack less likely.
    /// </summary>
    public static int Securityyuzdesi;
    void Start()
    {
        if (isim_Girilmismi == 0)
        {
            // Random.Range with int bounds gives an id from 1 to 999999998, stored as
            // "PlayerUniqueid".
            Uniqueid = UnityEngine.Random.Range(1, 999999999);
            EncryptedPlayerPrefs.SetInt("PlayerUniqueid", Uniqueid);
            _SetNameUi.SetActive(true);

        }
        // Raises an unset or zero tap strength to 1 before it is read below.
        if (EncryptedPlayerPrefs.GetInt("TouchPoint") == 0) { EncryptedPlayerPrefs.SetInt("TouchPoint", 1); }

        BackgroundAktif.Aktif = false;
        // A running job restores its progress and rebuilds the slider maximum with TouchScreen's
        // formula for non-type-7 mails; for example, SonisUniti 500 gives 500 / 2.5 = 200.
        if (EmailAlindimi == true)
        {
            artici = EncryptedPlayerPrefs.GetInt("ArticiSave");
            isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonisUniti") / 2.5f;
        }

        if (OyunYapiliyor == true)
        {
            artici = EncryptedPlayerPrefs.GetInt("ArticiSave");
            // A game job needs 20% more than its cost: SonOyunMaliyeti 1000 gives a maximum of
            // 1200.
            isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonOyunMaliyeti") * 1.2f;
        }

        if (EgitimYapiliyor == true)
        {
            artici = EncryptedPlayerPrefs.GetInt("ArticiSave");
            // Integer division runs before the multiply: SonEgitimFiyati 100 and EgitimNumarasi 2
            // give 100 / 3 = 33, then 66.
            isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonEgitimFiyati") / 3 * EncryptedPlayerPrefs.GetInt("EgitimNumarasi");
        }
        TouchPoint = EncryptedPlayerPrefs.GetInt("TouchPoint");
        if (EncryptedPlayerPrefs.GetInt("GameDevEgitimNumarasi") == 0) { EncryptedPlayerPrefs.SetInt("GameDevEgitimNumarasi", 1); }


        SoundManager.instance.musicSource.volume = 0.2f;
        SoundManager.instance.musicSource.UnPause();
        // A saved jail flag sends the player to the Hapishane scene.
        if (EncryptedPlayerPrefs.GetInt("inJail") == 1)
        {
            injail = true;
            Application.LoadLevel("Hapishane");
        }

        // Theme values 0, 1 and 2 pick the normal, Halloween and Christmas clips; any other value
        // leaves the music unchanged.
        if (oyunbasi==false)
        {
            if (EncryptedPlayerPrefs.GetInt("GameTheme") == 0)
            {
                SoundManager.instance.BackgroundMusic(new AudioClip[] { AnaMusic });
            }
            if (EncryptedPlayerPrefs.GetInt("GameTheme") == 1)
            {
                SoundManager.instance.BackgroundMusic(new AudioClip[] { HalloweenMusic });
            }
            if (EncryptedPlayerPrefs.GetInt("GameTheme") == 2)
            {
                SoundManager.instance.BackgroundMusic(new AudioClip[] { ChristmasMusic });
            }
        }

        // The saved Exp follows the in-memory value, not the other way round.
        EncryptedPlayerPrefs.SetInt("Exp", _Exp);
        if (itemSahneAyarlamasi.balon == 1)
        {
            _Balloon.SetActive(true);
        }

        // The Animator is looked up 0.6 seconds later, so until then KarakterAnimasyon may be
        // unassigned.
        StartCoroutine(KarakterBul());
    }

    /// <summary>
    /// Spawns the cash rain effect from Resources as a child of this object at the world origin.
    /// </summary>
    void CreateEffect()
    {
        Effect = Resources.Load<GameObject>("Effect/CashYagmur");
        GameObject s = Instantiate(Effect, new Vector3(0, 0, 0), Quaternion.identity);
        s.transform.SetParent(gameObject.transform);
        s.transform.localScale = new Vector3(1, 1, 1);
        s.transform.position = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Spawns the job-earned effect just below the origin as a child of this object. Used when a
    /// mail job finishes and when the hack meter fills.
    /// </summary>
    void CreateJobEarned()
    {
        JobEarned = Resources.Load<GameObject>("Effect/EarnedJob");
        GameObject s = Instantiate(JobEarned, new Vector3(0, 0, 0), Quaternion.identity);
        s.transform.SetParent(gameObject.transform);
        s.transform.localScale = new Vector3(1, 1, 1);
        s.transform.position = new Vector3(0, -0.61f, 0);
    }


    public GameObject cancelsure;
    /// <summary>
    /// Abandons any running job. It clears every job flag in memory and in storage, drops the saved
    /// progress to zero and hides the panel that SureOpen toggles.
    /// </summary>
    public void CancelJob()
    {
        isAlindimi = false;
        EmailAlindimi = false;
        EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
        EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
        EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 0);
        EgitimYapiliyor = false;
        OyunYapiliyor = false;
        EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 0);

        artici = 0;
        EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
        cancelsure.SetActive(false);
    }
    public void SureOpen()
    {
        if (cancelsure.activeSelf == false)
        {
            cancelsure.SetActive(true);
        }
        else
        {
            cancelsure.SetActive(false);
        }
    }

    /// <summary>
    /// Called first in Update: it mirrors artici into the progress slider during a job and
    /// schedules spam handling.
    /// </summary>
    void isEmailStaff()
    {
        if (EmailAlindimi == false)
        {
            if (explastcheck == false)
            {
                explastcheck = true;
            }
        }

        if (isAlindimi == true)
        {
            // The slider clamps to its range, so progress beyond maxValue shows as full.
            isilerleme.value = artici;
        }

        // The flag is cleared at once so the delayed call is scheduled only once per spam event.
        if (spamGeldi == true)
        {
            Invoke("SpamYonet", 3);
            spamGeldi = false;
        }



    }

    /// <summary>
    /// Applies a spam mail's money three seconds after it arrives. SpamParasi may be positive,
    /// negative or zero, and its sign picks message 5, 6 or 21.
    /// </summary>
    void SpamYonet()
    {
        _Para += EncryptedPlayerPrefs.GetInt("SpamParasi");
        EncryptedPlayerPrefs.SetString("YeniPara", _Para.ToString());

        if (EncryptedPlayerPrefs.GetInt("SpamParasi") > 0) { infoManager.information(5); }
        if (EncryptedPlayerPrefs.GetInt("SpamParasi") < 0) { infoManager.information(6); }
        if (EncryptedPlayerPrefs.GetInt("SpamParasi") == 0) { infoManager.information(21); }
    }


    public Animator KarakterAnimasyon;
    public GameObject FireChar1;
    public GameObject FireBar;


    void Update()
    {
        isEmailStaff();


        // Runs only while GunveSaat.saat is exactly zero, right after a day rolls over. Fans above
        // 20 then drop by Fan / 95 in integer math: 950 becomes 940.
        if (GunveSaat.saat == 0 && Fan > 20)
        {
            Fan = Fan - (Fan/95);
            EncryptedPlayerPrefs.SetString("PlayerFan", Fan.ToString());
        }
        // At level 7 with zero Exp, the feedback panel shows unless it was already answered.
        // Raising Exp to 1 stops this from firing again.
        if (Hacked == false && _Exp == 0 && _Level == 7)
        {
            if (EncryptedPlayerPrefs.GetInt("Feedlendi") == 0)
            {
                _FeedbackUi.SetActive(true);
            }
            else
            {
                _FeedbackUi.SetActive(false);
            }
            _Exp = _Exp + 1;
        }

        // Hack meter: before the first tap it is held at 90. After that it rises by 2 every 0.6
        // seconds, or by 4 from level 15, while each tap in TouchScreen lowers it by 1.
        if (Hacked == true && isAlindimi == false)
        {
            if (checkvalue == false)
            {
                artici = 90;
                HackSlider.value = artici;
                HackPage.SetActive(true);
            }
            if (checkvalue == true)
            {
                HackSlider.value = artici;
                hacktimer = hacktimer + Time.deltaTime;
            }
            if (hacktimer > 0.6)
            {
                if (_Level < 15)
                {
                    artici = artici + 2;
                }

                if (_Level >= 15)
                {
                    artici = artici + 4;
                }
                hacktimer = 0;
            }
        }


        // Animation speed works as work intensity. Taps raise it, and each frame lowers it by
        // 0.015 while it is above 0.5. Above 2.3 it shows the middle-work pose and fire; above
        // 3.7, the hard-work pose and fire bar.
        if (isAlindimi == true)
        {
            KarakterAnimasyon.SetBool("Working", true);
            if (KarakterAnimasyon.speed > 0.5f)
            {
                KarakterAnimasyon.speed = KarakterAnimasyon.speed - 0.015f;
                if (KarakterAnimasyon.speed > 2.3f)
                {
                    KarakterAnimasyon.SetBool("MiddleWork", true);
                    FireChar1.SetActive(true);
                }
                else
                {
                    KarakterAnimasyon.SetBool("MiddleWork", false);
                    FireChar1.SetActive(false);
                }

                if (KarakterAnimasyon.speed > 3.7f)
                {
                    FireBar.SetActive(true);
                    KarakterAnimasyon.SetBool("HardWork", true);
                    // Hard work also adds one progress point per frame on top of taps.
                    artici = artici+1;
                }
                else
                {
                    KarakterAnimasyon.SetBool("HardWork", false);
                    FireBar.SetActive(false);
                }
            }
        }
        else if (KarakterAnimasyon != null)
        {
            FireBar.SetActive(false);
            FireChar1.SetActive(false);
            KarakterAnimasyon.SetBool("Working", false);
            KarakterAnimasyon.SetBool("MiddleWork", false);
            KarakterAnimasyon.SetBool("HardWork", false);
        }

        // With any machines owned, the job advances by itself. A full slider makes TouchScreen
        // settle the job, and below 100 progress TouchScreen runs every frame as an automatic tap.
        if (isAlindimi == true && itemSahneAyarlamasi.Machines > 0)
        {
            if (isilerleme.value >= isilerleme.maxValue)
            {
                TouchScreen();
            }

            if (isilerleme.value < 100)
            {
                TouchScreen();
            }

            // Adds (1 + AutoClickerSkill) / 10 in integer math at most once per frame, so skill 0
            // to 8 adds nothing and skill 9 adds 1.
            autoclickertimer = autoclickertimer + Time.deltaTime;
            if (autoclickertimer > 0.005f)
            {
                artici = artici + (1+Player.AutoClickerSkill) / 10;
                autoclickertimer = 0;
            }
        }
        
    }

    /// <summary>
    /// Waits for the characters to exist, then takes the Animator of the object named
    /// "MainKarakter" plus the saved AktifChar index, such as MainKarakter2.
    /// </summary>
    IEnumerator KarakterBul()
    {
        yield return new WaitForSeconds(0.6f);
        KarakterAnimasyon = GameObject.Find("MainKarakter" + EncryptedPlayerPrefs.GetInt("AktifChar")).GetComponent<Animator>();
    }


    bool clicked;
    bool oyuntikladim;
    public static bool OyunailkGirismi;

    /// <summary>
    /// Handles one tap, from the player or from Update's auto-tap. During a job it speeds up the
    /// animation, adds progress by job kind and settles the job once the slider is full. During a
    /// hack with no job, it lowers the hack meter. The full check reads the slider value that
    /// Update copied before this tap's points were added.
    /// </summary>
    public void TouchScreen()
    {
        if (isAlindimi == true)
        {
            EncryptedPlayerPrefs.SetInt("Exp", _Exp);
            // Each tap adds 0.19 to the animation speed while it is below 4, so about 17 quick
            // taps from 0.5 pass 3.7, ignoring decay.
            if (KarakterAnimasyon.speed < 4f)
            {
                KarakterAnimasyon.speed = KarakterAnimasyon.speed + 0.19f;
            }

            if (OyunYapiliyor == true)
            {
                // The game maximum is rebuilt only on the first tap of each job; oyuntikladim is
                // reset when the job finishes.
                if (oyuntikladim == false)
                {
                    isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonOyunMaliyeti") * 1.2f;
                    oyuntikladim = true;
                }
                // A game tap adds tap strength, character speed and game-dev skill, times the
                // double-click bonus: 1 + 2 + 3 with a bonus of 2 adds 12.
                artici = artici + (TouchPoint + Player.charspeed + Player.GameDevSkill) * RewardBonuses.DoubleClickBonus;
                EncryptedPlayerPrefs.SetInt("ArticiSave", artici);
                if (isilerleme.value >= isilerleme.maxValue)
                {
                    // Exp gains the job size itself, and 10000 is the idle maximum restored
                    // between jobs.
                    _Exp = _Exp + (int)isilerleme.maxValue;
                    isilerleme.value = 0;
                    artici = 0;
                    EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
                    oyuntikladim = false;
                    isilerleme.maxValue = 10000;
                    isAlindimi = false;
                    OyunYapiliyor = false;
                    EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 0);
                    EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                    infoManager.information(14);

                    // The finished game is recorded under keys ending in the current sonappid, and
                    // then sonappid advances: with sonappid 3 the keys end in 3 and the next game
                    // uses 4.
                    EncryptedPlayerPrefs.SetString("ApplicationName" + sonappid.ToString(), appname);
                    EncryptedPlayerPrefs.SetString("ApplicationType" + sonappid.ToString(), apptype);
                    EncryptedPlayerPrefs.SetString("Applicationicon" + sonappid.ToString(), appicon);
                    EncryptedPlayerPrefs.SetString("ApplicationCategory" + sonappid.ToString(), appcategory);
                    EncryptedPlayerPrefs.SetString("ApplicationPlatform" + sonappid.ToString(), appplatform);
                    EncryptedPlayerPrefs.SetString("ApplicationDikkat" + sonappid.ToString(), appDikkat);
                    // The count is read from storage, incremented and written back, and the static
                    // copy follows it.
                    _Yapilan_Oyun = EncryptedPlayerPrefs.GetInt("YapilanToplamOyun") + 1;
                    EncryptedPlayerPrefs.SetInt("YapilanToplamOyun",_Yapilan_Oyun);
                    AktifOyun = AktifOyun + 1;
                    EncryptedPlayerPrefs.SetInt("AktifOyun", AktifOyun);
                    EncryptedPlayerPrefs.SetString("GiderlerApp" + sonappid.ToString(), EncryptedPlayerPrefs.GetInt("SonOyunMaliyeti").ToString());
                    EncryptedPlayerPrefs.SetInt("RealeseDateApp" + sonappid.ToString(), GunveSaat.DailyGun);
                    sonappid = sonappid + 1;
                    EncryptedPlayerPrefs.SetInt("SonAppid", sonappid);

                    KarakterAnimasyon.speed = 0.5f;

                    // The bonus is a percentage in integer math: with reputationEarningCouponYuzde
                    // 25, a game earns 100 + 25 = 125 reputation.
                    _Reputation = _Reputation + (100 + (100 * CouponShopUi.reputationEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetString("KarmaRp", _Reputation.ToString());

                    // Pending coupons grow the same way from a base of 120: with
                    // couponEarningCouponYuzde 10, that is 120 + 12 = 132.
                    CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon +(120 + (120* CouponShopUi.couponEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
                }

            }

            if (EgitimYapiliyor == true)
            {
                // Unlike the game branch, the training maximum is recomputed on every tap, and
                // training taps add no skill.
                isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonEgitimFiyati") / 3 * EncryptedPlayerPrefs.GetInt("EgitimNumarasi");
                artici = artici + (TouchPoint + Player.charspeed) * RewardBonuses.DoubleClickBonus;
                EncryptedPlayerPrefs.SetInt("ArticiSave", artici);
                if (isilerleme.value >= isilerleme.maxValue)
                {
                    _Exp = _Exp + (int)isilerleme.maxValue;
                    isilerleme.value = 0;
                    artici = 0;
                    EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
                    isilerleme.maxValue = 10000;
                    isAlindimi = false;
                    EgitimYapiliyor = false;
                    EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 0);
                    EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                    infoManager.information(15);
                    // EgitimTipi stores a key name, and the int saved under that key rises by 2
                    // per finished training.
                    var Bunlari = EncryptedPlayerPrefs.GetInt(EncryptedPlayerPrefs.GetString("EgitimTipi"));
                    Bunlari = Bunlari + 2;
                    EncryptedPlayerPrefs.SetInt(EncryptedPlayerPrefs.GetString("EgitimTipi"), Bunlari);

                    KarakterAnimasyon.speed = 0.5f;
                    _Reputation = _Reputation + (50 + (50 * CouponShopUi.reputationEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetString("KarmaRp", _Reputation.ToString());

                    CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon + (20 + (20 * CouponShopUi.couponEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
                }

            }

            if (EmailAlindimi == true)
            {
                int CheckTypes = EncryptedPlayerPrefs.GetInt("MailType");
                if (CheckTypes != 7) { 
                isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonisUniti") / 2.5f;
                }
                // Type 7 sizes the job from its pay in integer math: SonisParasi 100 gives 100 /
                // 15 = 6. Other types use SonisUniti / 2.5.
                if(CheckTypes == 7) { isilerleme.maxValue = EncryptedPlayerPrefs.GetInt("SonisParasi")/15; }
                // Each mail type adds its own skill; types 1 and 3 both use GameDevSkill, and any
                // other type adds none. MailBoosterSpeed is the player's level while a booster
                // runs in GunveSaat.
                switch (CheckTypes){
                    case 8: artici = artici + ((TouchPoint + Player.charspeed + Player.WebDesignSkill + GunveSaat.MailBoosterSpeed)*RewardBonuses.DoubleClickBonus);                      break;
                    case 7: artici = artici + ((TouchPoint + Player.charspeed + Player.HackSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 6: artici = artici + ((TouchPoint + Player.charspeed + Player.MarketinSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 5: artici = artici + ((TouchPoint + Player.charspeed + Player.ManagementSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 4: artici = artici + ((TouchPoint + Player.charspeed + Player.ModellingSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 3: artici = artici + ((TouchPoint + Player.charspeed + Player.GameDevSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 2: artici = artici + ((TouchPoint + Player.charspeed + Player.DesignSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    case 1: artici = artici + ((TouchPoint + Player.charspeed + Player.GameDevSkill + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                    default:artici = artici + ((TouchPoint + Player.charspeed + GunveSaat.MailBoosterSpeed) * RewardBonuses.DoubleClickBonus); break;
                }
                EncryptedPlayerPrefs.SetInt("ArticiSave", artici);
                if (isilerleme.value >= isilerleme.maxValue)
                {
                    _Exp = _Exp + (int)isilerleme.maxValue;
                    CreateJobEarned();
                    isilerleme.value = 0;
                    artici = 0;
                    EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
                    isilerleme.maxValue = 10000;
                    // Of the three job kinds, only the mail branch pays money: the stored
                    // SonisParasi, along with 20 base reputation and 20 base coupons.
                    _Para = _Para + EncryptedPlayerPrefs.GetInt("SonisParasi");
                    EncryptedPlayerPrefs.SetString("YeniPara", _Para.ToString());
                    isAlindimi = false;
                    EmailAlindimi = false;
                    EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                    EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
                    infoManager.information(1);
                    _Reputation = _Reputation + (20 + (20 * CouponShopUi.reputationEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetString("KarmaRp", _Reputation.ToString());
                    CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon + (20 + (20 * CouponShopUi.couponEarningCouponYuzde / 100));
                    EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
                    KarakterAnimasyon.speed = 0.5f;
                }

            }

            // New cash effects stop once this object has 19 children of any kind.
            if (this.gameObject.transform.childCount < 19) { CreateEffect(); }
        }
        // Hack tap branch, reached only when no job runs. Setting checkvalue starts the meter's
        // climb in Update.
        if (Hacked == true && isAlindimi == false)
        {
            checkvalue = true;
            HackSlider.maxValue = 200;
            // The first hack tap clears all job kinds in storage once.
            if (hackisfix == false)
            {
                isAlindimi = false;
                EmailAlindimi = false;
                EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
                EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 0);
                EgitimYapiliyor = false;
                OyunYapiliyor = false;
                EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 0);
                hackisfix = true;
            }
            // Each tap lowers the meter by one point; the slider shows it on the next Update.
            artici = artici - 1;
            EncryptedPlayerPrefs.SetInt("ArticiSave", artici);
            // Meter emptied: the hack is beaten with message 10, the money is untouched and all
            // hack and job state resets.
            if (HackSlider.value < 1)
            {
                artici = 0;
                EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
                HackSlider.maxValue = 200;
                isAlindimi = false;
                Hacked = false;
                EgitimYapiliyor = false;
                OyunYapiliyor = false;
                EmailAlindimi = false;
                EncryptedPlayerPrefs.SetInt("Hacked", 0);
                EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 0);
                EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 0);
                EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
                infoManager.information(10);
                KarakterAnimasyon.speed = 0.5f;
                checkvalue = false;
                HackSlider.value = 0;
                paracalindi = false;
                hackisfix = false;
            }
            // Meter full at 200: the hack succeeds with message 16 and half the money is taken.
            if (HackSlider.value >= HackSlider.maxValue)
            {
                HackSlider.value = 0;
                artici = 0;
                CreateJobEarned();
                EncryptedPlayerPrefs.SetInt("ArticiSave", 0);
                HackSlider.maxValue = 200;
                isAlindimi = false;
                Hacked = false;
                EgitimYapiliyor = false;
                OyunYapiliyor = false;
                EmailAlindimi = false;
                EncryptedPlayerPrefs.SetInt("Hacked", 0);
                EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 0);
                EncryptedPlayerPrefs.SetInt("isAlindimi", 0);
                EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 0);
                EncryptedPlayerPrefs.SetInt("EmailAlindimi", 0);
                infoManager.information(16);
                hackisfix = false;
                KarakterAnimasyon.speed = 0.5f;
                checkvalue = false;
                if (_Para > 0)
                {
                    // 1000 becomes 1000 - 500 = 500; zero or negative money is left as it is.
                    _Para = _Para - (_Para / 2);
                    EncryptedPlayerPrefs.SetString("YeniPara", _Para.ToString());
                }
                paracalindi = true;
            }

        }

    }

    public void GoBalloon()
    {
        Application.LoadLevel("MapBaloon");
    }
    /// <summary>
    /// Opens the balloon guide and sets BackgroundAktif.Aktif, which Start clears on the next load.
    /// </summary>
    public void GoBalloonGuide()
    {
        BackgroundAktif.Aktif = true;
        _BalloonGuide.SetActive(true);
    }

    /// <summary>
    /// Random player id created in Start when no name has been entered.
    /// </summary>
    int Uniqueid;

    /// <summary>
    /// Index for the next app record; it starts at 1 and rises by one per finished game.
    /// </summary>
    public static int sonappid = 1;
    public static string appname = "0";


    public static int MarketMailUpgrade;
    public static int MarketMailBirim;
    public static int MarketLamaUpgrade;
    public static int MarketLamaBirim;
    public static int MarketSliconUpgrade;
    public static int MarketSliconBirim;
    public static int HackMack;

    /// <summary>
    /// Time built up toward the next machine auto-click.
    /// </summary>
    float autoclickertimer;
}
