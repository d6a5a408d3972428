/*
 * Works out a crystal reward for time spent away and offers it for collection. On the first Awake
 * while the program runs, without a network it only saves a flag from the investment states and
 * hides the collect area. With a network it fetches the server time, sums the offline rate from
 * the saved machines, and then Cashle compares the saved time with the server time. Collectit
 * banks the amount and marks it collected, so any later Cashle destroys its object.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class OfflineBtcEarnings : MonoBehaviour {
    /// <summary>
    /// Shared rate set by Checkinvests; Cashle divides it by 22 with integer division, so any rate
    /// under 22 yields nothing.
    /// </summary>
    public static int OfflineEarningsBtc;
    DateTime startTime;
    TimeSpan currentTime;
    public GameObject _collectarea;
    public Text _parasi;
    string _phptime;
    DateTime _phptimeConverted;
    /// <summary>
    /// Static, so the Awake checks run only for the first instance while the program runs.
    /// </summary>
    public static bool acildi;
    public static bool collectedCash;
    int hesaplama;
    int hesapyap;
    int topla;
    // Use this for initialization

    void Awake () {
        
        if (!acildi)
        {
           

            //Internet Baglanti Kontrol
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {

                //INTERNET YOKSA

                //Hangi investler aktifse ona gore geçici save alınır
                if (investSystem.invest1bool || investSystem.invest2bool || investSystem.invest3bool || investSystem.invest4bool || investSystem.invest5bool || investSystem.invest6bool || investSystem.invest7bool || investSystem.invest8bool || investSystem.invest9bool || investSystem.invest10bool)
                {
                    EncryptedPlayerPrefs.SetInt("ZamaniAtlat", 1);
                }
                else
                {
                    EncryptedPlayerPrefs.SetInt("ZamaniAtlat", 0);
                }

                _collectarea.SetActive(false);
                acildi = true;
            }
            else
            {
                // INTERNET VARSA
                StartCoroutine(GetData());
                // Runs after this Awake ends, so it reads the machine values loaded into
                // MiningManager at the end of this block.
                Invoke("Checkinvests", 0.2f);
                EncryptedPlayerPrefs.SetInt("ZamaniAtlat", 0);
                acildi = true;

            }


            MiningManager.aktifmakine = EncryptedPlayerPrefs.GetInt("MiningMachine");
            MiningManager.upgliler = EncryptedPlayerPrefs.GetInt("MakineXi");

        }
    }
    IEnumerator GetData()
    {
        WWW www = new WWW("http://www.time-server.example/time.php");
        yield return www;
        _phptime = www.text;
        // Convert.ToDateTime throws on text it cannot parse, which ends the coroutine before
        // Cashle is scheduled.
        _phptimeConverted = Convert.ToDateTime(_phptime);
        // Counted only once the server time is known, and after the investment sum.
        Invoke("Cashle", 0.4f);
    }

    void Cashle()
    {
        if (!collectedCash)
        {
            EncryptedPlayerPrefs.SetInt("CollectEdildi", 0);
            startTime = Convert.ToDateTime(EncryptedPlayerPrefs.GetString("timesaved"));
            // All the minutes away count, whole hours and days too; 2 hours 7 minutes counts as 127.
            currentTime = startTime - _phptimeConverted;
            // If the difference is exactly zero minutes, neither branch runs and hesaplama keeps
            // its earlier value.
            if (currentTime.TotalMinutes < 0)
            {
                // A saved time before the server time gives negative minutes, flipped here: -127
                // minutes gives -127/3 = -42, times -1 is 42, and a rate of 110 gives 110/22 = 5,
                // so 210.
                hesaplama = (int)currentTime.TotalMinutes / 3 * (-1) * (OfflineEarningsBtc / 22);
            }
            if (currentTime.TotalMinutes > 0)
            {
                hesaplama = (int)currentTime.TotalMinutes / 3 * (OfflineEarningsBtc / 22);
            }
            _parasi.text = hesaplama.ToString().formatStringWithDot() + "btc";
            if (hesaplama >= 1)
            {
                _collectarea.SetActive(true);
            }
            else
            {
                _collectarea.SetActive(false);
            }
        }
        else
        {
            Destroy(this.gameObject);
        }
    }

    public void Collectit()
    {
        collectedCash = true;
        // Adds the amount from the last Cashle and saves the new total at once.
        GameManager._Crystal += hesaplama;
        EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
        EncryptedPlayerPrefs.SetInt("ZamaniAtlat",0);
        _collectarea.SetActive(false);
    }

    void Checkinvests()
    {
        //Invest Hesaplama
        hesapyap = 50 * MiningManager.aktifmakine;
        // Integer math: 3 machines give 150, and an upgrade value of 20 adds 150*20/100 = 30, for
        // 180.
        topla = hesapyap + (hesapyap * MiningManager.upgliler / 100);
        OfflineEarningsBtc = topla;

    }
}
