/*
 * Runs one row of the created-apps list, and the row's position under its parent is the app number
 * used in every save key it reads or writes. At Start it finds its UI elements by fixed child
 * index, shows the saved name, icon, platform, category and rating, then fills the stats after a
 * short coroutine delay. The ad button spends cash on one ad, which raises the saved ad power,
 * fans, expenses, reputation and coupons, then reloads the stats and prices the next ad. After the
 * first purchase, holding the button repeats purchases through Update, which EventTrigger pointer
 * events feed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
public class AppOneListed : MonoBehaviour
{
    Image _icon;
    Sprite _iconsprite;
    Text iconname;
    Text iconcat;
    Text platform;
    Button _optimizationbutton;
    private bool baslangic;
    GameObject _CreatedArea;
    [SerializeField]
    private Transform parentobje;
    /// <summary>
    /// Taken from the sibling index in Start, so moving this row among its siblings changes which
    /// app it shows and which save keys OptiClick writes.
    /// </summary>
    public int appid;
    public GameObject _promotionpage;
    string param;

    Text _indiren,_online,gelir,gider,reviews,ratingstars,reklamfiyat,upgkac;
    /// <summary>
    /// Cached copies of the saved stats, filled by FindStrings and read by TextGirisleri and the
    /// price formula.
    /// </summary>
    double giderler, gelirler, indirenler,online,reviewler;
    float rating;
    /// <summary>
    /// Number of ads bought, loaded from "ReklamKacApp"; both the ad-power and fan gains scale with
    /// it plus one.
    /// </summary>
    int ReklamSayisi;
    /// <summary>
    /// Price of the next ad. It keeps its default 0 until FindStrings finishes about 0.3 s after
    /// Start.
    /// </summary>
    double ReklamFiyati;
    /// <summary>
    /// Stays false until the first purchase, so hold-to-repeat in Update only works after one
    /// normal click.
    /// </summary>
    bool satinalindi;
    [SerializeField]
    Slider starsimg;
    Text _downloadstext, _onlinetext,_reviewtext,_incometext, _expensetext,_adspromotionbtntext;
    void Start()
    {
        // Layout assumed by the lookups below: 0 icon, 1 name, 2 category, 3 platform, 4 stat
        // groups each holding a label (child 0) and a value (child 1), 5 rating text with its
        // slider, 6 ad button with price (0) and caption (1), 7 ad count. Reordering the prefab's
        // children breaks these lookups.
        appid = this.transform.GetSiblingIndex(); ;
        _icon = this.transform.GetChild(0).GetComponent<Image>();
        iconname = this.transform.GetChild(1).GetComponent<Text>();
        iconcat = this.transform.GetChild(2).GetComponent<Text>();
        platform = this.transform.GetChild(3).GetComponent<Text>();
        _indiren = this.transform.GetChild(4).transform.GetChild(0).transform.GetChild(1).GetComponent<Text>();
        _online = this.transform.GetChild(4).transform.GetChild(1).transform.GetChild(1).GetComponent<Text>();
        reviews= this.transform.GetChild(4).transform.GetChild(2).transform.GetChild(1).GetComponent<Text>();
        gelir = this.transform.GetChild(4).transform.GetChild(3).transform.GetChild(1).GetComponent<Text>();
        gider = this.transform.GetChild(4).transform.GetChild(4).transform.GetChild(1).GetComponent<Text>();
        ratingstars= this.transform.GetChild(5).GetComponent<Text>();
        _optimizationbutton = this.transform.GetChild(6).GetComponent<Button>();
        reklamfiyat = this.transform.GetChild(6).transform.GetChild(0).GetComponent<Text>();
        upgkac = this.transform.GetChild(7).transform.GetChild(0).GetComponent<Text>();
        // Replaces any Slider assigned in the Inspector with the one under child 5.
        starsimg = this.transform.GetChild(5).transform.GetChild(0).GetComponent<Slider>();
        // The click purchase goes through onClick, while the hold state comes separately from the
        // EventTrigger entries that EventButtons adds.
        _optimizationbutton.onClick.AddListener(OptiClick);
        parentobje = this.gameObject.transform.parent;
        _CreatedArea = GameObject.Find("CreatedApp");
        // Must come after the text lookups above, since it writes into iconname, platform, iconcat
        // and ratingstars.
        CEKappname();
        baslangic = true;
        EventButtons();
        starsimg.maxValue = 5;
        _downloadstext = this.transform.GetChild(4).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>();
        _onlinetext = this.transform.GetChild(4).transform.GetChild(1).transform.GetChild(0).GetComponent<Text>();
        _reviewtext = this.transform.GetChild(4).transform.GetChild(2).transform.GetChild(0).GetComponent<Text>();
        _incometext = this.transform.GetChild(4).transform.GetChild(3).transform.GetChild(0).GetComponent<Text>();
        _expensetext = this.transform.GetChild(4).transform.GetChild(4).transform.GetChild(0).GetComponent<Text>();
        _adspromotionbtntext = this.transform.GetChild(6).transform.GetChild(1).GetComponent<Text>();
        // Has to run after the label fields at 60-65 are assigned.
        LangChange();
    }
    /// <summary>
    /// The row's press: its id is saved for the detail page (AppPromotion), which is made anew
    /// beside the list, since it destroys itself on Back and Close.
    /// </summary>
    public void PromotionClick()
    {
        // AppPromotion.Start reads this key to learn which app to show.
        EncryptedPlayerPrefs.SetInt("Sonistenenbilgi", appid);
        GameObject page = Instantiate(_promotionpage, new Vector3(0, 0, 0), Quaternion.identity);
        // parentobje is this row's parent, so the page goes one level above the list content.
        page.transform.SetParent(parentobje.parent);
    }
    void LangChange()
    {
        _downloadstext.text = Lang.Get.GamesDownloads;
        _onlinetext.text = Lang.Get.GamesOnlineUsers;
        _reviewtext.text = Lang.Get.GamesStarReviews;
        _incometext.text = Lang.Get.GamesTotalincome;
        _expensetext.text = Lang.Get.GamesTotalExpense;
       _adspromotionbtntext.text = Lang.Get.GamesAdsPromotion;
    }
    void FiyatTazele()
    {
        string fiyat = EncryptedPlayerPrefs.GetString("ReklamParasiApp" + appid);
    }
    /// <summary>
    /// Buys one ad only when cash is strictly above the price. Example with Level 2, ReklamSayisi 0
    /// and a roll of 100: ad power rises by 2 × 1 × 100 = 200, fans by 2, the expenses by the
    /// price, and cash falls by the price.
    /// </summary>
    void OptiClick()
    {
        if (GameManager._Para>ReklamFiyati){
            satinalindi = true;
            // The int overload excludes the maximum, so the roll is 20 to 998.
            int onemlendiri = UnityEngine.Random.Range(20, 999);
            string SaveLoad0="ReklamGucuApp" + appid.ToString();
            double ReklamGucu = double.Parse(EncryptedPlayerPrefs.GetString(SaveLoad0));
            double yeniyukseklik = ReklamGucu + GameManager._Level * (ReklamSayisi + 1) * onemlendiri;
            EncryptedPlayerPrefs.SetString(SaveLoad0, yeniyukseklik.ToString());
            GameManager.Fan = GameManager.Fan + GameManager._Level * (ReklamSayisi + 1);
            EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
            string SaveLoad1 = "GiderlerApp" + appid.ToString();
            // Throws if the saved expense string is missing or not a number; GameManager saves the
            // development cost there at release, and AppSystem seeds "0" where none was saved.
            double Mevcutgiderler = double.Parse(EncryptedPlayerPrefs.GetString(SaveLoad1));
            double yenigiderler = Mevcutgiderler +ReklamFiyati;
            EncryptedPlayerPrefs.SetString(SaveLoad1, yenigiderler.ToString());

            GameManager._Para = GameManager._Para - ReklamFiyati;

            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            ReklamSayisi++;
            EncryptedPlayerPrefs.SetInt("ReklamKacApp" + appid.ToString(), ReklamSayisi);
            // The reload runs later, so the price on the next line still uses the giderler cached
            // before this purchase. FindStrings reprices about 0.3 s later, this time including
            // the ad just bought.
            StartCoroutine(FindStrings());
            ReklamFiyati = (giderler / 40) + (50000 * (appid + 1));
            // The bonus is a percentage of the base. With a coupon percentage of 50 this adds 30 +
            // 15 = 45 reputation.
            GameManager._Reputation += 30 + 30 * CouponShopUi.reputationEarningCouponYuzde/100;
            EncryptedPlayerPrefs.SetString("KarmaRp", GameManager._Reputation.ToString());
            // With a coupon percentage of 50 this queues 20 + 10 = 30 coupons.
            CouponShopUi.alinacakCoupon += (20 + 20* CouponShopUi.couponEarningCouponYuzde / 100);
            EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
            ReklamFiyatiCheck();
        }
        else{
            // This is also reached when cash exactly equals the price.
            infoManager.information(7);
        }
    }
    /// <summary>
    /// The button needs an EventTrigger component, or GetComponent returns null and the Add calls
    /// throw. Both entries go onto the same trigger.
    /// </summary>
    void EventButtons()
    {
        EventTrigger eventTriggers = _optimizationbutton.GetComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.PointerDown;
        entry.callback.AddListener((data) => { OnPointerDown((PointerEventData)data); });
        eventTriggers.triggers.Add(entry);
        EventTrigger eventTriggers2 = _optimizationbutton.GetComponent<EventTrigger>();
        EventTrigger.Entry entry2 = new EventTrigger.Entry();
        entry2.eventID = EventTriggerType.PointerUp;
        entry2.callback.AddListener((data) => { OnPointerUp((PointerEventData)data); });
        eventTriggers2.triggers.Add(entry2);
    }

    /// <summary>
    /// Each wait is 0.1 s, so the values arrive about 0.3 s after the call. Every double.Parse
    /// throws if its key is empty or not numeric, which the AppSystem seeding keeps from happening.
    /// </summary>
    IEnumerator FindStrings()
    {
        yield return new WaitForSeconds(0.1f);
        string GiderLoad = "GiderlerApp" + appid.ToString();
        string GelirlerLoad = "GelirlerApp" + appid.ToString();
        string OnlineLoad = "OnlinelarApp" + appid.ToString();
        string indirenlerLoad = "indirenlerApp" + appid.ToString();
        string ReviewsLoad = "ReviewsApp" + appid.ToString();
        string ReklamSayisiLoad = "ReklamKacApp" + appid.ToString();
        string RatingStars = "StarsApp" + appid.ToString();
        yield return new WaitForSeconds(0.1f);

        indirenler = double.Parse(EncryptedPlayerPrefs.GetString(indirenlerLoad));
        online = double.Parse(EncryptedPlayerPrefs.GetString(OnlineLoad));
        reviewler = double.Parse(EncryptedPlayerPrefs.GetString(ReviewsLoad));
        gelirler = double.Parse(EncryptedPlayerPrefs.GetString(GelirlerLoad));
        giderler = double.Parse(EncryptedPlayerPrefs.GetString(GiderLoad));
        ReklamSayisi = EncryptedPlayerPrefs.GetInt(ReklamSayisiLoad);
        rating = EncryptedPlayerPrefs.GetFloat(RatingStars);
        yield return new WaitForSeconds(0.1f);
        // Example for appid 1 with expenses of 200000: 200000 / 40 + 50000 × 2 = 105000.
        ReklamFiyati = (giderler / 40) + (50000 * (appid+1));
        TextGirisleri();


    }
    /// <summary>
    /// Download bands are checked low to high so the last matching one wins; a band-specific rating
    /// roll happens only when the label showed the band just below before this refresh, that is,
    /// once when a threshold is crossed.
    /// </summary>
    void TextGirisleri()
    {
        // The label from the previous refresh is taken before any branch overwrites it, since the
        // threshold rolls compare against it.
        string onceki = _indiren.text;
        if (indirenler <= 100)
        {
            _indiren.text = "+10";
        }
        if (indirenler > 100)
        {
            _indiren.text = "+100";
            // The field comes from the saved stars in FindStrings, so this first roll happens
            // while the saved rating is still 0.
            if (rating == 0)
            {
                // Random.Range(3, 3) with int arguments returns 3, and Range(1, 4) gives 1 to 3,
                // so the saved rating is 3.1 to 3.3.
                rating = UnityEngine.Random.Range(3, 3);
                float yenitmprt = UnityEngine.Random.Range(1, 4);
                float rt = rating + (yenitmprt * 0.1f);
                // Only the saved value gets the decimals, while the rating field keeps the whole
                // number. The row's star text and slider show the saved value the next time
                // CEKappname runs.
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
        }
        if (indirenler > 1000)
        {
            _indiren.text = "+1.000";

        }
        if (indirenler > 5000)
        {
            if (onceki=="+1.000")
            {
                rating = UnityEngine.Random.Range(3, 3);
                float yenitmprt = UnityEngine.Random.Range(1, 10);
                float rt = rating + (yenitmprt * 0.1f);
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
            _indiren.text = "+5.000";

        }
        if (indirenler > 10000)
        {
            _indiren.text = "+10.000";

        }
        if (indirenler > 50000)
        {
            _indiren.text = "+50.000";
        }
        if (indirenler > 100000)
        {
            _indiren.text = "+100.000";
        }
        if (indirenler > 500000)
        {
            if (onceki=="+100.000")
            {
                rating = UnityEngine.Random.Range(3, 3);
                float yenitmprt = UnityEngine.Random.Range(1, 10);
                float rt = rating + (yenitmprt * 0.1f);
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
            _indiren.text = "+500.000";
        }

        if (indirenler > 1000000)
        {
            _indiren.text = "+1 M";
        }

        if (indirenler > 10000000)
        {
            if (onceki=="+1 M")
            {
                // Range(3, 5) gives 3 or 4 and Range(2, 10) gives 2 to 9, so this band saves 3.2
                // to 4.9.
                rating = UnityEngine.Random.Range(3, 5);
                float yenitmprt = UnityEngine.Random.Range(2, 10);
                float rt = rating + (yenitmprt * 0.1f);
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
            _indiren.text = "+10 M";

        }
        if (indirenler > 100000000)
        {
            _indiren.text = "+100 M";
        }
        if (indirenler > 500000000)
        {
            _indiren.text = "+500 M";
        }
        if (indirenler > 1000000000)
        {
            _indiren.text = "+1 B";
        }
        if (indirenler > 10000000000)
        {
            if (onceki=="+1 B")
            {
                // Range(4, 5) always returns 4, so this band saves 4.3 to 4.9.
                rating = UnityEngine.Random.Range(4, 5);
                float yenitmprt = UnityEngine.Random.Range(3, 10);
                float rt = rating + (yenitmprt * 0.1f);
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
            _indiren.text = "+10 B";
        }
        if (indirenler > 100000000000)
        {
            _indiren.text = "+100 B";
        }
        if (indirenler > 500000000000)
        {
            if (onceki=="+100 B")
            {
                // This band saves 4.7 to 4.9.
                rating = UnityEngine.Random.Range(4, 5);
                float yenitmprt = UnityEngine.Random.Range(7, 10);
                float rt = rating + (yenitmprt * 0.1f);
                EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(), rt);
            }
            _indiren.text = "+500 B";
        }


        if (_indiren.text == string.Empty)
        {
            _indiren.text = "0";
        }
            _online.text = ShortScaleString.parseDouble(online, 3, 1000000);
        if (_online.text == string.Empty)
        {
            _online.text = "0";
        }
            gelir.text = "$" + ShortScaleString.parseDouble(gelirler, 3, 1000000);
        
        if (gelir.text == string.Empty)
        {
            gelir.text = "0";
        }
            gider.text = "$" + ShortScaleString.parseDouble(giderler, 3, 1000000);
        
        if (gider.text == string.Empty)
        {
            gider.text = "0";
        }
            reviews.text = ShortScaleString.parseDouble(reviewler, 3, 1000000);
        
        if (reviews.text == string.Empty)
        {
            reviews.text = "0";
        }

       

        // Shows how many ads have been bought, then refreshes the price text from the newly
        // computed ReklamFiyati.
        upgkac.text = ReklamSayisi.ToString();
        ReklamFiyatiCheck();
    }
    void ReklamFiyatiCheck()
    {
        reklamfiyat.text = "$ "+ShortScaleString.parseDouble(ReklamFiyati, 3, 1000000);
    }
    void SetStarsimg()
    {
        starsimg.maxValue = 5;
        // The slider runs from 0 to 5 and takes the saved rating directly, for example 3.4 out of
        // 5.
        starsimg.value = EncryptedPlayerPrefs.GetFloat("StarsApp" + appid.ToString());
    }
    void CEKappname()
    {
        iconname.text = EncryptedPlayerPrefs.GetString("ApplicationName"+ appid.ToString());
        // The saved string is a Resources path to the icon.
        _iconsprite= Resources.Load<Sprite>(EncryptedPlayerPrefs.GetString("Applicationicon" + appid.ToString()));
        _icon.sprite = _iconsprite;
        platform.text = EncryptedPlayerPrefs.GetString("ApplicationPlatform" + appid.ToString());
        iconcat.text = EncryptedPlayerPrefs.GetString("ApplicationCategory" + appid.ToString());

        // The stats reach the labels only when this coroutine ends, whereas the rating text below
        // is written at once from the saved stars.
        StartCoroutine(FindStrings());
        
        ratingstars.text = EncryptedPlayerPrefs.GetFloat("StarsApp" + appid.ToString()).ToString() + "/5";
        SetStarsimg();

    }
    /// <summary>
    /// btntimer measures the initial hold delay, btntimerCheck the spacing between repeats, and
    /// btnbasildi tracks whether the pointer is down.
    /// </summary>
    float btntimer;
    float btntimerCheck;
    bool btnbasildi;

    // Update is called once per frame
    void Update()
    {
        // While the in-game hour is 0 this runs every frame, and each call starts another
        // FindStrings coroutine.
        if (GunveSaat.saat==0)
        {
            CEKappname();
        }
        if (GameManager._Para > ReklamFiyati)
        {
            _optimizationbutton.interactable = true;
        }
        else
        {
            _optimizationbutton.interactable = false;
        }
        // Holding the button repeats purchases, the first after 0.3 s and then about every 0.1 s.
        // A one-second hold therefore buys roughly six or seven ads, each at the price current
        // when it fires.
        if (satinalindi)
        {
            // Strictly more cash than the price, as in OptiClick.
            if (GameManager._Para > ReklamFiyati)
            {
                _optimizationbutton.interactable = true;
                if (btnbasildi)
                {
                    btntimer += Time.deltaTime;
                    if (btntimer > 0.3f)
                    {
                        btntimerCheck += Time.deltaTime;
                        if (btntimerCheck > 0.1f)
                        {
                            OptiClick();
                            btntimerCheck = 0;
                        }
                    }
                }
                else
                {
                    // Releasing the button resets both timers, so the next hold waits the full 0.3
                    // s again.
                    btntimer = 0;
                    btntimerCheck = 0;
                }
            }
            else
            {
                _optimizationbutton.interactable = false;
            }
        }
    }
    /// <summary>
    /// Called through the PointerDown entry that EventButtons adds.
    /// </summary>
    public void OnPointerDown(PointerEventData data)
    {
        btnbasildi = true;
    }
    public void OnPointerUp(PointerEventData data)
    {
        btnbasildi = false;
    }
}
