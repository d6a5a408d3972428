/*
 * Each instance is one investment entry keyed by its sibling index. Start adds its stored
 * earnings, raised by the coupon percent, to OfflineinvestEarnings.TotalYatirimEarnings.
 * MaxTimerGet then marks the entry ready, and Update pays out once when GunveSaat.saat is 0. It
 * re-arms only after Odul restarts MaxTimerGet.
 */
using UnityEngine;
using System.Collections;

public class YatirimKazancTek : MonoBehaviour
{
    private int OfisNum;
    private float waitforsec;
    public float timer;
    private float maxtimer;
    private bool maxready;
    public double TotalKazanc;
    public double TotalKazanc2;
    public double TotalKazanc3;
    private float yardimcihesapla;

    void Start()
    {
        OfisNum = transform.GetSiblingIndex();
        // Integer division staggers the first read: entries 0 to 12 wait 0 seconds and entries 13
        // to 25 wait 1 second.
        waitforsec = OfisNum / 13;
        StartCoroutine(MaxTimerGet());

        TotalKazanc3 = double.Parse(EncryptedPlayerPrefs.GetString("investKazanclariNum" + OfisNum));
        TotalKazanc = TotalKazanc3 + (TotalKazanc3 * CouponShopUi.investEarningCouponYuzde)/100;
        OfflineinvestEarnings.TotalYatirimEarnings += TotalKazanc;

    }


    IEnumerator MaxTimerGet()
    {
        yield return new WaitForSeconds(waitforsec);
        maxtimer = EncryptedPlayerPrefs.GetFloat("investEnsnMaxKac" + OfisNum);
        if (maxtimer > 0.9f)
        {
            maxready = true;
        }
        else
        {
            // Stored values of 0.9 or less become 1.
            maxtimer = 1;
            maxready = true;
        }
    }
    void Update()
    {
        if (maxready == true && GunveSaat.saat == 0)
        {
            StartCoroutine(Odul());
            maxready = false;
        }



    }

    IEnumerator Odul()
    {
    
        yield return new WaitForSeconds(0.05f);

        TotalKazanc2 = double.Parse(EncryptedPlayerPrefs.GetString("investKazanclariNum" + OfisNum));
        // For example, a stored 200 with invests30x at 1 and a 10 percent coupon adds 220 to
        // money.
        TotalKazanc = TotalKazanc2 * RewardBonuses.invests30x;

        yield return new WaitForSeconds(0.02f);
       GameManager._Para += TotalKazanc + ((TotalKazanc * CouponShopUi.investEarningCouponYuzde) / 100);
        EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());

        StartCoroutine(MaxTimerGet());
    }
}
