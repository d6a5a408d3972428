/*
 * Drives a rewarded video offer through AdMob's shared RewardBasedVideoAd. Update counts seconds
 * only while all three RewardBonuses flags equal 1. Once the count passes timerGet with an ad
 * loaded, it shows the top button once per cycle; the loaded and failed events keep Videoloaded
 * current. OdulButonClick opens the panel for the drawn RewardNum, RewardShow plays the ad, the
 * rewarded event grants through Oduller, and closing the ad runs MaybeLater. Both paths reset the
 * count, hide the panels and schedule a fresh load through RequestGec.
 */
using System;
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class VideoRewardManager : MonoBehaviour
{
    /// <summary>
    /// Drawn reward kind, from 1 to maxdeger - 1: 1 is crystals, 2 the click bonus, 3 doubled
    /// money, 4 the invest bonus, and 5 or more the freelancer bonus. It is static, so all
    /// instances share it.
    /// </summary>
    public static int RewardNum;
    public GameObject _RewardTopButon;
    public GameObject _RewardObj;
    public Button _rewardget;
    DateTime _Odultimer;
    TimeSpan _Kalanzaman;
    public float _totalseconds;

    /// <summary>
    /// Set once Oduller grants, so a second rewarded callback in the same round grants nothing
    /// until NumAyarla clears it a second later.
    /// </summary>
    private bool odulverildi;
    public static bool yenidenac;
    /// <summary>
    /// Latch for the stuck check in Update. It is set when a retry starts or the button is shown,
    /// and cleared by YavasOl, RequestGec, MaybeLater and Oduller.
    /// </summary>
    public bool internetgerigeldi;
    private bool reklamcekildivehazir;

    public GameObject _odulBtc;
    public GameObject _odulDoubleclick;
    public GameObject _odulServet2x;
    public GameObject _odulFreelancer40x;
    public GameObject _odulinvest30x;

    private double suankipara; 

    // Admob Stuff
    private RewardBasedVideoAd rewardBasedVideo;

    public RewardBonuses _bonuses;

    private bool Videoloaded;


    /// <summary>
    /// Exclusive upper bound for Random.Range(int, int), so 4 draws 1 to 3 and 6 draws 1 to 5.
    /// </summary>
    private int maxdeger = 4;

    /// <summary>
    /// Seconds of counted time before the offer appears; halved, it also times ad loading. It is 80
    /// at start, 120 after a stuck retry, 180 after MaybeLater and 360 after a reward.
    /// </summary>
    private float timerGet;

    public void Awake()
    {
        maxdeger = 4;
        timerGet = 80f;
        // Each opened office or investment adds one, letting RewardNum reach 4 and then 5. With
        // only one of them open, the bound here is 5 whichever it is.
        if (GameManager.AcilanToplamOfis > 0)
        {
            maxdeger++;
        }
        if (GameManager.AcilanToplamYatirim > 0)
        {
            maxdeger++;
        }
            RewardNum = UnityEngine.Random.Range(1, maxdeger);

            SaveTime();
            _bonuses = gameObject.GetComponent<RewardBonuses>();
            // The first ad setup and load wait timerGet / 2, which is 40 seconds here.
            StartCoroutine(YavasOl());

            _totalseconds = 0;
    }

    /// <summary>
    /// Runs from YavasOl, which can run more than once; each handler is taken off the shared ad
    /// instance before it is added, so it is subscribed once.
    /// </summary>
    public void StartLate()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        // Get singleton reward based video ad reference.
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        // Called when an ad request has successfully loaded.
        rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        // Called when an ad request failed to load.
        rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        // Called when the user should be rewarded.
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        // Called when the ad is closed.
        rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;

        // Load Ads
        RequestRewardBasedVideo();

    }


    public void SaveTime()
    {
        _totalseconds = 0;
        VideoRewardManager.yenidenac = false;
    }

    void Update()
    {
        #region TimeSave
        // Counting stops at timerGet + 5, past both thresholds below, and pauses while any
        // RewardBonuses flag differs from 1.
        if (_totalseconds < timerGet + 5)
        {
            if(RewardBonuses.DoubleClickBonus == 1){
                if(RewardBonuses.Freelancer40x == 1){
                    if(RewardBonuses.invests30x == 1){
                        _Kalanzaman = DateTime.UtcNow - this._Odultimer;
                        _totalseconds += Time.deltaTime; //controlling...
                    }
                    
                }
            }
        }

        // Setting yenidenac stops this block from running again each frame; SaveTime clears it for
        // the next cycle.
        if ((_totalseconds > timerGet) && (!_RewardTopButon.activeSelf))
        {
            #region Reklam Dark Screen stuff
            if (Videoloaded)
            {
                if (VideoRewardManager.yenidenac == false)
                {
                        if(RewardBonuses.DoubleClickBonus == 1){
                            if(RewardBonuses.Freelancer40x == 1){
                                if(RewardBonuses.invests30x == 1){

                                    _rewardget.interactable = true;
                                    _RewardTopButon.SetActive(true);
                                    internetgerigeldi = true;
                                    VideoRewardManager.yenidenac = true;
                                    Debug.Log("CEKiLMiS OLMASı LAZıM");
                                }

                            }

                        }

                    
                }
            }
            #endregion

        }

        // ############### Condititons of Stuck #################
        if ((_totalseconds > timerGet + 3) && (!_RewardTopButon.activeSelf))
        {
            // With no ad after timerGet + 3 seconds, this resets the count and reruns YavasOl. The
            // coroutine halves timerGet before this branch sets 120, so 80 gives a 40 second wait;
            // the 120 applies to later thresholds.
            if(!internetgerigeldi){
                if(RewardBonuses.DoubleClickBonus == 1){
                    if(RewardBonuses.Freelancer40x == 1){
                        if(RewardBonuses.invests30x == 1){
                            if (!Videoloaded)
                            {
                                Debug.Log("BOSTA CEKiYORUM");
                                internetgerigeldi = true;
                                SaveTime();
                                StartCoroutine(YavasOl());
                                timerGet = 120;
                            }
                        }
                    }
                }
            }
        }
        #endregion

    }

    IEnumerator YavasOl()
    {
        yield return new WaitForSeconds(timerGet / 2);
        StartLate();
        // Redraws the reward kind and clears the latch, so the stuck check can fire again if this
        // load also fails.
        RewardNum = UnityEngine.Random.Range(1, maxdeger);
        internetgerigeldi = false;
        Debug.Log("YAVAS OL rewardnum:" + RewardNum);
    }

    public void OdulButonClick()
    {
        _RewardObj.SetActive(true);
        odulverildi = false;

        if (RewardNum == 1)
        {
            _odulBtc.SetActive(true);
        }

        if (RewardNum == 2)
        {
            _odulDoubleclick.SetActive(true);
        }
        if (RewardNum == 3)
        {
            // Oduller reads GameManager._Para again when granting, so the doubled amount includes
            // money earned in between.
            suankipara = GameManager._Para;
            _odulServet2x.SetActive(true);
        }
        if(RewardNum == 4){
            _odulinvest30x.SetActive(true);
        }

        if (RewardNum >= 5)
        {
            _odulFreelancer40x.SetActive(true);
        }

        // RewardShow swaps these two children the other way when the ad is requested.
        _rewardget.transform.GetChild(0).gameObject.SetActive(true);
        _rewardget.transform.GetChild(1).gameObject.SetActive(false);
    }

    public void MaybeLater()
    {
        _odulServet2x.SetActive(false);
        _odulinvest30x.SetActive(false);
        _odulFreelancer40x.SetActive(false);
        _odulDoubleclick.SetActive(false);
        _odulBtc.SetActive(false);
        _RewardObj.SetActive(false);
        _RewardTopButon.SetActive(false);
        _totalseconds = 0;
        SaveTime();
        // Declining or closing waits 180 seconds of counted time, and RequestGec then reloads
        // after 180 / 2 + 10 = 100 seconds.
        timerGet = 180;
        StartCoroutine(RequestGec());
        odulverildi = false;
        _rewardget.interactable = true;
        internetgerigeldi = false;
        // Once maxdeger is 6 it stays 6. Otherwise an opened investment gives 5 and an opened
        // office gives 6, with the office check coming last.
        if (maxdeger != 6)
        {
            if (GameManager.AcilanToplamYatirim > 0)
            {
                maxdeger = 5;
            }
            if (GameManager.AcilanToplamOfis > 0)
            {
                maxdeger = 6;
            }
        }
        RewardNum = UnityEngine.Random.Range(1, maxdeger);
    }

    public void Oduller()
    {
        if (!odulverildi)
        {
            if (RewardNum == 1)
            {
                GameManager._Crystal += 500;
                EncryptedPlayerPrefs.SetInt("CRYSTAL", (GameManager._Crystal));
                Debug.Log("Odul1");
            }
            if (RewardNum == 2)
            {
                _bonuses.ClickBonusAlindi();
                Debug.Log("Odul 2");
            }
            if (RewardNum == 3)
            {
                Debug.Log("Odul 3");
                suankipara = GameManager._Para;
                GameManager._Para = suankipara * 2;
                EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            }
            if(RewardNum == 4){
                _bonuses.investBonusAlindi();
                Debug.Log("Odul 4");
            }
            if (RewardNum >= 5)
            {
                Debug.Log("Odul 5");
                _bonuses.FreelancerBonusAlindi();
            }
            // After a reward the wait is 360 seconds, so RequestGec reloads after 190 seconds.
            // NumAyarla resets the count and redraws RewardNum after one second.
            timerGet = 360;
            StartCoroutine(NumAyarla());
            StartCoroutine(RequestGec());
            _odulServet2x.SetActive(false);
            _odulinvest30x.SetActive(false);
            _odulFreelancer40x.SetActive(false);
            _odulDoubleclick.SetActive(false);
            _odulBtc.SetActive(false);
            _RewardObj.SetActive(false);
            _RewardTopButon.SetActive(false);
            odulverildi = true;
            internetgerigeldi = false;
        }
    }

    IEnumerator NumAyarla()
    {
        yield return new WaitForSeconds(1f);
        RewardNum = UnityEngine.Random.Range(1, maxdeger);
        _totalseconds = 0;
        odulverildi = false;
    }

    IEnumerator RequestGec()
    {
        // Waits on the timerGet set just before the call, then loads a new ad and clears the
        // latch.
        yield return new WaitForSeconds((timerGet/2) + 10);
        RequestRewardBasedVideo();
        internetgerigeldi = false;
    }


    /// <summary>
    /// Builds an empty request and loads it into the shared instance; the outcome arrives through
    /// the loaded and failed handlers, which set Videoloaded.
    /// </summary>
    private void RequestRewardBasedVideo()
    {
        // Prod Videoreward Admob
        string adUnitId = "YOUR_ADMOB_REWARDED_AD_UNIT_ID";

        // Create empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the rewarded video ad with the request.
        this.rewardBasedVideo.LoadAd(request, adUnitId);
    }

    private void ShowRewardBasedVideo()
    {

        if (this.rewardBasedVideo.IsLoaded())
        {
            this.rewardBasedVideo.Show();
            Debug.Log("AD SHOWıNGGG");
        }
        else
        {
            print("Reward based video ad is not ready yet");
        }
    }

    public void RewardShow()
    {
        ShowRewardBasedVideo();
        _rewardget.interactable = false;
        _rewardget.transform.GetChild(1).gameObject.SetActive(true);
        _rewardget.transform.GetChild(0).gameObject.SetActive(false);
    }

    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        Videoloaded = false;
    }

    public void HandleOnAdRewarded(object sender, Reward args)
    {
        if (_RewardTopButon.activeSelf)
        {
            Oduller();
        }
    }


    #region AdMob Videoreward related
    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
        Videoloaded = true;
    }

    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        Videoloaded = false;
    }

    /// <summary>
    /// Closing always goes through MaybeLater, which hides the panels and schedules the next load.
    /// </summary>
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoClosed event received");

        MaybeLater();
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        if (_RewardTopButon.activeSelf)
        {
            Oduller();
        }
    }

    public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoLeftApplication event received");
    }

    #endregion
}
