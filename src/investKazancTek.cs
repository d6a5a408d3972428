using UnityEngine;

/// <summary>
/// Payout of one office row, on the child of OfisFreelancers whose sibling index is the row's
/// sirasi (FreelancerSatinAl's slider follows timer). While the row is bought, timer runs up to the
/// row's collect time, then the row's income is paid into money and timer starts again.
/// </summary>
public class investKazancTek : MonoBehaviour
{
    private int OfisNum;
    public float timer;
    private float maxtimer;
    public double TotalKazanc;

    void Start()
    {
        OfisNum = transform.GetSiblingIndex();
    }

    void Update()
    {
        if (EncryptedPlayerPrefs.GetInt("OfisSatinAlindimiNum" + OfisNum) == 1)
        {
            // Collect time as FreelancerSatinAl computes it: the stored time less the faster-collect
            // percent.
            maxtimer = EncryptedPlayerPrefs.GetFloat("OfisEnsnMaxKac" + OfisNum) - EncryptedPlayerPrefs.GetFloat("OfisEnsnMaxKac" + OfisNum) * EncryptedPlayerPrefs.GetInt("OfisYardimcimFasterCollect" + OfisNum) / 100;
            timer += Time.deltaTime;
            if (timer >= maxtimer)
            {
                // The income as FreelancerSatinAl shows it: times Freelancer40x, plus the coupon
                // percent.
                TotalKazanc = double.Parse(EncryptedPlayerPrefs.GetString("OfisKazanclariNum" + OfisNum)) * RewardBonuses.Freelancer40x;
                GameManager._Para += TotalKazanc + TotalKazanc * CouponShopUi.FreelncrEarningCouponYuzde / 100;
                EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                timer = 0;
            }
        }
    }
}
