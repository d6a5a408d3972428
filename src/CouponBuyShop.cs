/*
 * Runs one coupon-priced upgrade row that raises an earnings percentage for a category chosen by a
 * bool flag. Awake loads the saved upgrade count and total percent, and Start schedules the price
 * and label refresh and hooks pointer down and up. Update enables the button while
 * GameManager._Coupon covers the price and repeats Upgrade while the button is held. Each Upgrade
 * charges the price, adds to the count and percent, works out the next price, saves all of it
 * under the category's keys and copies the percent into a CouponShopUi static.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CouponBuyShop : MonoBehaviour
{
    //Lisans vb. arttırmak için temel scripttir. Editöründen sadece itemlerindeki key'e göre bilgiler alınarak sayfa oluşturulur.
    //Kontrol mantığı playerprefse yazılıyor.


    public bool MailEarnings;
    /// <summary>
    /// Each flag selects a category and its prefs keys; the flags are checked independently in
    /// Awake, TextUpdate and Upgrade.
    /// </summary>
    public bool FreelncrEarnings;
    public bool investEarnings;
    public bool reputationEarnings;
    public bool couponEarnings;
    public bool gameEarnings;
 



    /// <summary>
    /// toplamyuzde grows by birim on each upgrade and is the value shown with a percent sign.
    /// </summary>
    public int birim; // 1 upgrade ile kac yuzde artıyor
    public int toplamyuzde;
    /// <summary>
    /// Base price: the cost of the first upgrade and the constant term of every later price.
    /// </summary>
    public int kupon; //İlk fiyat

    int upgradekac; //Kaç kez upgrade yapıldı
    /// <summary>
    /// Stays 0 for a row with saved upgrades until UpgradeKacCheck sets it, so the button can look
    /// affordable briefly while ready is still false.
    /// </summary>
    long upgradefiyati = 0; //Toplam fiyat.

    public Text _couponfiyati;
    public Text _upgkac;
    public Text _birimkac;
    public Text _yuzdekac;
    public Button _upgbtn;

    /// <summary>
    /// btnbasildi follows the pointer events, btntimer measures how long the button has been held,
    /// btntimerCheck spaces the repeats, and ready blocks Upgrade until the first refresh is done.
    /// </summary>
    bool btnbasildi;
    float btntimer;
    float btntimerCheck;
    bool ready;


    /// <summary>
    /// Loading runs in Awake so the count and percent are set before Start's coroutine prices them.
    /// </summary>
    void Awake()
    {
        if (MailEarnings)
            MailEarningsGuncelle();
        if (FreelncrEarnings)
            FreelncrEarningsGuncelle();
        if (investEarnings)
            investEarningsGuncelle();
        if (reputationEarnings)
            reputationEarningsGuncelle();
        if (couponEarnings)
            couponEarningsGuncelle();
        if (gameEarnings)
            GamesEarningsGuncelle();
    }

    void Start()
    {

        StartCoroutine(UpgradeKacCheck());
        EventButtons();
    }

    void Update()
    {


        // The timers only advance or reset inside this branch, so while the price is unaffordable
        // they hold their values.
        if (GameManager._Coupon >= upgradefiyati)
        {
            _upgbtn.interactable = true;

            if (btnbasildi) //BtnBasılıysa
            {
                btntimer += Time.deltaTime;
                // The first upgrade fires at about 0.4 seconds of holding and then about every 0.1
                // seconds, so a one-second hold buys roughly seven upgrades, frame timing
                // permitting.
                if (btntimer > 0.3f) //0.3sn basılı tutarsan upgrade oluyor.
                {
                    btntimerCheck += Time.deltaTime;
                    if (btntimerCheck > 0.1f) //BtnCheck 0.1 sn basılı tutarsan tekrar sayıyor.
                    {

                        Upgrade();

                        btntimerCheck = 0;
                    }

                }
            }
            else
            {
                btntimer = 0;
                btntimerCheck = 0;
            }
        }

        else
            _upgbtn.interactable = false;


    }

    /// <summary>
    /// Upgrade is refused for the first 0.6 seconds, because ready only turns true after the three
    /// waits.
    /// </summary>
    IEnumerator  UpgradeKacCheck()
    {
        // Example of the rule: kupon 900 and 3 saved upgrades give 900*3/90 + 900 = 930; integer
        // division drops remainders, so kupon 100 with 1 upgrade gives 101.
        yield return new WaitForSeconds(0.3f);

        // Same price rule as Upgrade, so a reload shows the price seen before it.
        upgradefiyati = ((kupon * upgradekac) / 90)+kupon;

        yield return new WaitForSeconds(0.2f);
    
        TextUpdate();

        yield return new WaitForSeconds(0.1f);
        ready = true;

    }


    void EventButtons()
    {
        // Both entries go onto the same EventTrigger, which must already be on the button; each
        // Start adds another pair.
        EventTrigger trigger2 = _upgbtn.GetComponent<EventTrigger>();
        EventTrigger.Entry entry2 = new EventTrigger.Entry();
        entry2.eventID = EventTriggerType.PointerDown;
        entry2.callback.AddListener((data) => { OnPointerDown((PointerEventData)data); });
        trigger2.triggers.Add(entry2);

        EventTrigger trigger3 = _upgbtn.GetComponent<EventTrigger>();
        EventTrigger.Entry entry3 = new EventTrigger.Entry();
        entry3.eventID = EventTriggerType.PointerUp;
        entry3.callback.AddListener((data) => { OnPointerUp((PointerEventData)data); });
        trigger3.triggers.Add(entry3);
    }

    void TextUpdate()
    {
        _upgkac.text = upgradekac.ToString();
        _birimkac.text = toplamyuzde.ToString() + "%";

        
        // If more than one flag is set, the last matching label overwrites the earlier ones.
        if (MailEarnings)
        {
            _yuzdekac.text = "Increase Mail earnings %" + birim.ToString();
        }

        if (investEarnings)
        {
            _yuzdekac.text = "Increase Invest earnings %" + birim.ToString();
        }
        if (FreelncrEarnings)
        {
                _yuzdekac.text = "Increase Freelancer earnings %" + birim.ToString();
        }
        if (reputationEarnings)
        {
            _yuzdekac.text = "Increase Reputation earnings %" + birim.ToString();
        }
        if (couponEarnings)
        {
            _yuzdekac.text = "Increase Coupon earnings %" + birim.ToString();
        }
        if (gameEarnings)
        {
            _yuzdekac.text = "Increase Game earnings %" + birim.ToString();
        }



        // The brackets are checked in order and each larger one overwrites the text, so the last
        // matching suffix (M, B or T) wins; exactly 1,000,000 is shown in full.
        if (upgradefiyati <= 1000000)
            _couponfiyati.text = ExtensionMethod.formatStringWithDot(upgradefiyati.ToString()) + " Cp";
        if (upgradefiyati > 1000000)
        {
            string _toplam = upgradefiyati.ToString();
            string _stringler = ExtensionMethod.formatStringWithDot(_toplam);
            // Only the first six characters of the formatted value are kept before the suffix.
            _couponfiyati.text = _stringler.Substring(0, 6) + " M Cp";
        }
        if (upgradefiyati > 1000000000)
        {
            string _toplam = upgradefiyati.ToString();
            string _stringler = ExtensionMethod.formatStringWithDot(_toplam);
            _couponfiyati.text = _stringler.Substring(0, 6) + " B Cp";
        }
        if (upgradefiyati > 1000000000000)
        {
            string _toplam = upgradefiyati.ToString();
            string _stringler = ExtensionMethod.formatStringWithDot(_toplam);
            _couponfiyati.text = _stringler.Substring(0, 6) + " T Cp";
        }


    }

    void MailEarningsGuncelle()
    {
        // A saved count of 0 means first use: count and percent start at 0 and the price is kupon.
        // Otherwise only the count and percent are loaded, and the price waits for
        // UpgradeKacCheck. The five methods below follow the same pattern with their own keys.
        if (EncryptedPlayerPrefs.GetInt("mailCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("mailCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("mailCouponYuzde");
        }
    }

    void FreelncrEarningsGuncelle()
    {
        if (EncryptedPlayerPrefs.GetInt("freelancerCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("freelancerCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("freelancerCouponYuzde");
        }
    }

    void investEarningsGuncelle()
    {
        if (EncryptedPlayerPrefs.GetInt("investCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("investCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("investCouponYuzde");
        }
    }
    void reputationEarningsGuncelle()
    {
        if (EncryptedPlayerPrefs.GetInt("reputationCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("reputationCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("reputationCouponYuzde");
        }
    }

    void couponEarningsGuncelle()
    {
        if (EncryptedPlayerPrefs.GetInt("couponCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("couponCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("couponCouponYuzde");
        }
    }


    void GamesEarningsGuncelle()
    {
        if (EncryptedPlayerPrefs.GetInt("gameCouponEarnUpg") == 0) // İlk kez ise baslangıc degerlerini atar.
        {
            upgradekac = 0;
            toplamyuzde = 0;
            upgradefiyati = System.Convert.ToInt64(kupon);
        }
        else
        {
            upgradekac = EncryptedPlayerPrefs.GetInt("gameCouponEarnUpg");
            toplamyuzde = EncryptedPlayerPrefs.GetInt("gameCouponYuzde");
        }
    }


    /// <summary>
    /// Each block needs its own flag, ready, and enough coupons; the balance is checked again per
    /// block, not once for the call.
    /// </summary>
    public void Upgrade()
    {
        if (MailEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            // The coupon balance is saved as a string under "tarlaQ" right after the charge.
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("mailCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            // The count has already been raised, so with kupon 900 the first purchase sets the
            // next price to 900*1/90 + 900 = 910.
            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            // The price is also saved, but this class works it out again from the count on load
            // instead of reading it back.
            EncryptedPlayerPrefs.SetString("mailCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.MailEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("mailCouponYuzde", CouponShopUi.MailEarningCouponYuzde);
            TextUpdate();

        }

        if (FreelncrEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("freelancerCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            EncryptedPlayerPrefs.SetString("freelancerCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.FreelncrEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("freelancerCouponYuzde", CouponShopUi.FreelncrEarningCouponYuzde);
            TextUpdate();

        }


        if (investEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("investCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            EncryptedPlayerPrefs.SetString("investCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.investEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("investCouponYuzde", CouponShopUi.investEarningCouponYuzde);
            TextUpdate();

        }
        if (reputationEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("reputationCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            EncryptedPlayerPrefs.SetString("reputationCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.reputationEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("reputationCouponYuzde", CouponShopUi.reputationEarningCouponYuzde);
            TextUpdate();

        }

        if (couponEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("couponCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            EncryptedPlayerPrefs.SetString("couponCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.couponEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("couponCouponYuzde", CouponShopUi.couponEarningCouponYuzde);
            TextUpdate();

        }

        if (gameEarnings && ready && GameManager._Coupon >= upgradefiyati)
        {
            GameManager._Coupon -= upgradefiyati;
            EncryptedPlayerPrefs.SetString("tarlaQ", GameManager._Coupon.ToString());

            upgradekac = upgradekac + 1;
            EncryptedPlayerPrefs.SetInt("gameCouponEarnUpg", upgradekac);

            toplamyuzde = toplamyuzde + birim;



            upgradefiyati = (kupon * upgradekac) / 90 + kupon;

            EncryptedPlayerPrefs.SetString("gameCouponEarnFiyat", upgradefiyati.ToString());
            CouponShopUi.gameEarningCouponYuzde = toplamyuzde;
            EncryptedPlayerPrefs.SetInt("gameCouponYuzde", CouponShopUi.gameEarningCouponYuzde);
            TextUpdate();

        }




    }




    /// <summary>
    /// Pointer down and up only toggle the hold flag; the repeat timing is handled in Update.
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
