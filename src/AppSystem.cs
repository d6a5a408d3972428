/*
 * Each instance simulates the economy of one created app, whose number is its sibling index. The
 * first time, it seeds all saved stats with "0". Once per in-game day, while GunveSaat.saat is
 * below 2, it grows downloads from ad power, fans and level times rating, scaled by a saved growth
 * rate. From downloads it derives online users, reviews and daily income, then credits cash and
 * saves everything. kapatici allows only one step per day until the hour passes 3. At Start,
 * ForOffline adds a smaller income estimate to OfflineinvestEarnings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
public class AppSystem : MonoBehaviour
{
    public int appid;
    double Online, indiren, Reviews, gelir, gider, gunlukgelir, reklamgucu;
    float appPuani;
     int randomize;
    /// <summary>
    /// Income divisor, rolled from 2 to 24 before each income calculation.
    /// </summary>
    public int randomgeliridaresi;
    /// <summary>
    /// Saved growth rate. RandomChecker sets it once to 1 to 9, and 0 means not yet assigned.
    /// </summary>
    public int BuyumeOrani;
    string SaveOran;
    int Oranimiz;
    float savetimer;
    string GiderLoad;
    string ReklamLoad;
    string GelirlerLoad;
    string OnlineLoad;
    string indirenlerLoad;
    string ReviewsLoad;
    /// <summary>
    /// Set after a daily step and cleared once the hour passes 3, which limits the step to once per
    /// day.
    /// </summary>
    bool kapatici;
    int realesedate;
    string RealeseLoad;
    bool baslangic0check;
    void Start()
    {
        appid = this.transform.GetSiblingIndex();

        GiderLoad = "GiderlerApp" + appid.ToString();
        GelirlerLoad = "GelirlerApp" + appid.ToString();
        OnlineLoad = "OnlinelarApp" + appid.ToString();
        indirenlerLoad = "indirenlerApp" + appid.ToString();
        ReviewsLoad = "ReviewsApp" + appid.ToString();
        ReklamLoad = "ReklamGucuApp" + appid.ToString();

        // Seeds every saved stat with "0" the first time so the later double.Parse calls do not
        // throw on empty data; an expense GameManager saved (the development cost) is kept.
        if (EncryptedPlayerPrefs.GetInt("AppHosgel" + appid.ToString()) == 0){
            EncryptedPlayerPrefs.SetString(ReklamLoad, "0");
            EncryptedPlayerPrefs.SetString(GelirlerLoad, "0");
            EncryptedPlayerPrefs.SetString(OnlineLoad, "0");
            EncryptedPlayerPrefs.SetString(indirenlerLoad, "0");
            EncryptedPlayerPrefs.SetString(ReviewsLoad, "0");
            if (EncryptedPlayerPrefs.GetString(GiderLoad) == string.Empty) EncryptedPlayerPrefs.SetString(GiderLoad, "0");
            EncryptedPlayerPrefs.SetFloat("StarsApp" + appid.ToString(),0f);
            EncryptedPlayerPrefs.SetInt("AppHosgel" + appid.ToString(), 1);
        }
        SaveOran = "BuyumeOrani" + appid.ToString();
         // RandomChecker assigns a missing rate only after one second. On an app's first run,
         // Loadlar and ForOffline below therefore work with a rate of 0, and the offline step adds
         // nothing.
         BuyumeOrani= EncryptedPlayerPrefs.GetInt(SaveOran);
        StartCoroutine(RandomChecker());
        RealeseLoad = "RealeseDateApp" + appid.ToString();
        Loadlar();
        ForOffline();
    }
    IEnumerator RandomChecker()
    {
        yield return new WaitForSeconds(1f);
        if (BuyumeOrani == 0)
        {
            // The int overload gives 1 to 9, never 0, so an app gets its rate rolled once and then
            // keeps it.
            Oranimiz = UnityEngine.Random.Range(1, 10);
            BuyumeOrani = Oranimiz;
            EncryptedPlayerPrefs.SetInt(SaveOran, Oranimiz);
            randomgeliridaresi = UnityEngine.Random.Range(2, 25);
        }
    }
    void Loadlar()
    {
        // Ad power is written by AppOneListed.OptiClick. Reloading at hour 0 picks up ads bought
        // during the previous day.
        reklamgucu = double.Parse(EncryptedPlayerPrefs.GetString(ReklamLoad));
        gelir = double.Parse(EncryptedPlayerPrefs.GetString(GelirlerLoad));
        Online = double.Parse(EncryptedPlayerPrefs.GetString(OnlineLoad));
        indiren = double.Parse(EncryptedPlayerPrefs.GetString(indirenlerLoad));
        Reviews = double.Parse(EncryptedPlayerPrefs.GetString(ReviewsLoad));
    }

    void Update()
    {
        if (GunveSaat.saat==0)
        {
            Loadlar();
        }
        if (GunveSaat.saat < 2f)
        {
            if (kapatici == false)
            {
                realesedate = EncryptedPlayerPrefs.GetInt("KacinciGun") - EncryptedPlayerPrefs.GetInt(RealeseLoad);
                randomize = UnityEngine.Random.Range(5, 500);
                if (realesedate < 6)
                {
                    // Example with ad power 0, a roll of 100, 10 fans, Level 2 and 3.2 stars (2 ×
                    // 3.2 = 6.4, cast to 6): (0 + 100 + 10 + 6) × rate 5 = 580. A divisor of 4
                    // gives 145, and dividing by 8 adds 18.125 downloads.
                    indiren = indiren + (((reklamgucu + randomize + GameManager.Fan+ (int)(GameManager._Level *EncryptedPlayerPrefs.GetFloat("StarsApp"+appid.ToString()))) * BuyumeOrani) / UnityEngine.Random.Range(1, 10) / 8);
                }
                else
                {
                    indiren = indiren + (((reklamgucu + randomize + GameManager.Fan + (int)(GameManager._Level * EncryptedPlayerPrefs.GetFloat("StarsApp" + appid.ToString()))) * BuyumeOrani) / UnityEngine.Random.Range(1, 10) / 8);
                }
                // While downloads stay at 1 or below, the latch is never set, so the step repeats
                // every frame until the hour reaches 2.
                if (indiren > 1)
                {
                    if (indiren > 2000)
                    {
                        // Example: 10000 downloads with a roll of 100 and rate 5 give 100 + 5 +
                        // 45.45 = 150.45 online users. Below 2000 downloads the figure is simply a
                        // third of downloads.
                        Online = randomize + BuyumeOrani + indiren / 220;
                    }
                    else
                    {
                        Online = indiren / 3;
                    }
                    // Reviews become the average-like value (old reviews + downloads / 100 × rate)
                    // / 3, so they grow with downloads rather than piling up.
                    Reviews = (Reviews + ((indiren / 100) * BuyumeOrani)) / 3;
                    randomgeliridaresi = UnityEngine.Random.Range(2, 25);
                    // Example with 150 online users, rate 5, divisor 10 and ad power 0: 200 × 150
                    // × 5 / 10 = 15000.
                    gunlukgelir = (200 * Online * BuyumeOrani) / randomgeliridaresi + (reklamgucu/20);
                   // The coupon percentage bonus goes only into the saved lifetime income. Cash at
                   // 627 receives the base amount, and the zero clamp applies only to that cash
                   // credit.
                   gelir =gelir+  gunlukgelir+ gunlukgelir * CouponShopUi.gameEarningCouponYuzde / 100;
                    EncryptedPlayerPrefs.SetString("OyunGunlukGelir", gunlukgelir.ToString());
                    if (gunlukgelir < 0)
                    {
                        gunlukgelir = 0;
                    }
                    GameManager._Para = GameManager._Para + gunlukgelir;

                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    EncryptedPlayerPrefs.SetString(GelirlerLoad, gelir.ToString());
                    EncryptedPlayerPrefs.SetString(OnlineLoad, Online.ToString());
                    EncryptedPlayerPrefs.SetString(indirenlerLoad, indiren.ToString());
                    EncryptedPlayerPrefs.SetString(ReviewsLoad, Reviews.ToString());
                    kapatici = true;
                }
            }
        }
        // Between hours 2 and 3 the latch is neither cleared nor checked.
        if (GunveSaat.saat > 3)
        {
            if (kapatici == true)
            {
                kapatici = false;
            }
        }
    }
    /// <summary>
    /// Runs once at Start. It uses the same download increase but a smaller income of 8 × online ×
    /// rate / divisor with no ad term, and adds that income to OfflineinvestEarnings rather than to
    /// cash. The increased downloads stay in memory and are saved with the next daily step.
    /// </summary>
    void ForOffline()
    {

        realesedate = EncryptedPlayerPrefs.GetInt("KacinciGun") - EncryptedPlayerPrefs.GetInt(RealeseLoad);
        randomize = UnityEngine.Random.Range(5, 500);
        if (realesedate < 6)
        {
            indiren = indiren + (((reklamgucu + randomize + GameManager.Fan + (int)(GameManager._Level * EncryptedPlayerPrefs.GetFloat("StarsApp" + appid.ToString()))) * BuyumeOrani) / UnityEngine.Random.Range(1, 10) / 8);
        }
        else
        {
            indiren = indiren + (((reklamgucu + randomize + GameManager.Fan + (int)(GameManager._Level * EncryptedPlayerPrefs.GetFloat("StarsApp" + appid.ToString()))) * BuyumeOrani) / UnityEngine.Random.Range(1, 10) / 8);
        }
        if (indiren > 1)
        {
            if (indiren > 2000)
            {
                Online = randomize + BuyumeOrani + indiren / 220;
            }
            else
            {
                Online = indiren / 3;
            }
            randomgeliridaresi = UnityEngine.Random.Range(2, 25);
            gunlukgelir = (8 * Online * BuyumeOrani) / randomgeliridaresi;
            if (gunlukgelir < 0)
            {
                gunlukgelir = 0;
            }
            OfflineinvestEarnings.TotalGameEarnings += gunlukgelir;
        }
    }
}
