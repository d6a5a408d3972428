/*
 * Resets saved progress while carrying selected values across the reset, then loads the Loading
 * scene. Start launches the ResetNow coroutine, which destroys TopCanvasStatic and copies coupon
 * percentages, upgrade levels, currencies, character purchases, theme, name, id, language, day and
 * mining values into private fields. It then calls PlayerPrefs.DeleteAll. ReCharge writes the kept
 * values back, returns money, level and experience to starting values, and clears several static
 * flags. The reads must happen before the wipe and ReCharge after it, or the kept values are lost.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class BaloonResetLoad : MonoBehaviour {
    /// <summary>
    /// Snapshot fields: each holds one value read before the wipe and written back in ReCharge.
    /// </summary>
    private int CouponMailEarn;
    private int CouponFreelancerEarn;
    private int CouponinvestEarn;
    private int CouponRepuEarn;
    private int CoupontCouponEarn;
    private int CouponGameEarn;

    private int CouponMailEarnUPG;
    private int CouponFreelancerEarnUPG;
    private int CouponinvestEarnUPG;
    private int CouponRepuEarnUPG;
    private int CoupontCouponEarnUPG;
    private int CouponGameEarnUPG;
    private int dayx;
    private long OldTotalCoupon;
    private int OldTotalCrystal;
    private long OldTotalReputation;
    private int OldMapPlace;
    private int OldCharacterSkin;
    private int OldThemeSkin;
    private string OldName;
    private int OldCharacterNumara;
    private int OldDays;

    /// <summary>
    /// Purchase flags for the ten characters, read and restored under the keys Char1SatinAlindi
    /// through Char10SatinAlindi.
    /// </summary>
    private int OldChar1, OldChar2, OldChar3, OldChar4, OldChar5, OldChar6, OldChar7, OldChar8, OldChar9, OldChar10;

    private int OldDil;
    private int MiningX;
    private int MiningMachines;
    private int MiningUpg;
    private GameObject _canvastopdelete;
    // Use this for initialization
    void Start () {
        // An active object named TopCanvasStatic must exist, because the result of Find is
        // dereferenced directly and a missing object throws.
        _canvastopdelete = GameObject.Find("TopCanvasStatic").gameObject;
        StartCoroutine(ResetNow());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// The stages are separated by timed waits that add up to 2.8 seconds before the scene load.
    /// </summary>
    IEnumerator ResetNow()
    {
        yield return (new WaitForSeconds(0.1f));
        _canvastopdelete = GameObject.Find("TopCanvasStatic").gameObject;
        yield return (new WaitForSeconds(0.1f));
        Destroy(_canvastopdelete);
        
        // Coupon percentages are taken from CouponShopUi's static fields rather than from stored
        // keys, so their current in-memory values are the ones carried over.
        CouponMailEarn =CouponShopUi.MailEarningCouponYuzde;
        CouponFreelancerEarn = CouponShopUi.FreelncrEarningCouponYuzde;
        CouponinvestEarn = CouponShopUi.investEarningCouponYuzde;
        CouponRepuEarn = CouponShopUi.reputationEarningCouponYuzde;
        CoupontCouponEarn = CouponShopUi.couponEarningCouponYuzde;
        CouponGameEarn = CouponShopUi.gameEarningCouponYuzde;

        yield return (new WaitForSeconds(0.2f));
        CouponMailEarnUPG = EncryptedPlayerPrefs.GetInt("mailCouponEarnUpg");
        CouponFreelancerEarnUPG = EncryptedPlayerPrefs.GetInt("freelancerCouponEarnUpg");
        CouponinvestEarnUPG = EncryptedPlayerPrefs.GetInt("investCouponEarnUpg");
        CouponRepuEarnUPG = EncryptedPlayerPrefs.GetInt("reputationCouponEarnUpg");
        CoupontCouponEarnUPG = EncryptedPlayerPrefs.GetInt("couponCouponEarnUpg");
        CouponGameEarnUPG = EncryptedPlayerPrefs.GetInt("gameCouponEarnUpg");

        OldDil = EncryptedPlayerPrefs.GetInt("Dilimiz");
        dayx = GunUpgrade.Gunxnow;

        MiningX = EncryptedPlayerPrefs.GetInt("MakineXi");
        MiningMachines = EncryptedPlayerPrefs.GetInt("MiningMachine");
        MiningUpg = EncryptedPlayerPrefs.GetInt("upgsayisiBTC");

        yield return (new WaitForSeconds(0.2f));
        // Pending coupons from CouponShopUi.alinacakCoupon are added to the kept total; for
        // example, 40 held plus 10 pending restores 50.
        OldTotalCoupon = GameManager._Coupon + CouponShopUi.alinacakCoupon;
        OldTotalCrystal = GameManager._Crystal;
        OldTotalReputation = GameManager._Reputation;
        // Saved one higher than _MapPlace, so place 0 is stored as 1 under MapPlacement.
        OldMapPlace = GameManager._MapPlace +1;
        OldCharacterSkin = CharacterChooser.choosen;

        OldChar1 = EncryptedPlayerPrefs.GetInt("Char1SatinAlindi");
        OldChar2 = EncryptedPlayerPrefs.GetInt("Char2SatinAlindi");
        OldChar3 = EncryptedPlayerPrefs.GetInt("Char3SatinAlindi");
        OldChar4 = EncryptedPlayerPrefs.GetInt("Char4SatinAlindi");
        OldChar5 = EncryptedPlayerPrefs.GetInt("Char5SatinAlindi");
        OldChar6 = EncryptedPlayerPrefs.GetInt("Char6SatinAlindi");
        OldChar7 = EncryptedPlayerPrefs.GetInt("Char7SatinAlindi");
        OldChar8 = EncryptedPlayerPrefs.GetInt("Char8SatinAlindi");
        OldChar9 = EncryptedPlayerPrefs.GetInt("Char9SatinAlindi");
        OldChar10 = EncryptedPlayerPrefs.GetInt("Char10SatinAlindi");

        OldThemeSkin = EncryptedPlayerPrefs.GetInt("GameTheme");

        OldDays = GunveSaat.DailyGun;

        OldName = EncryptedPlayerPrefs.GetString("PlayerName");
        OldCharacterNumara = EncryptedPlayerPrefs.GetInt("PlayerUniqueid");

        yield return (new WaitForSeconds(0.7f));
        // Wipes all stored preferences; every value to be kept is already held in a field by this
        // point.
        PlayerPrefs.DeleteAll();
        yield return (new WaitForSeconds(0.1f));
        EncryptedPlayerPrefs.SetInt("Rechargetime", 1);

        yield return (new WaitForSeconds(0.6f));
        PlayerPrefs.DeleteAll();

        yield return (new WaitForSeconds(0.3f));
        Debug.Log(OldTotalReputation);

        // ReCharge runs only after the final wipe, so its writes form the stored state that the
        // Loading scene starts from.
        ReCharge();
        yield return (new WaitForSeconds(0.5f));
        SceneManager.LoadScene("Loading");
    }
    /// <summary>
    /// Writes the snapshot back under the keys it was read from, except that coupon percentages go
    /// to the ...CouponYuzde keys, the character skin goes to AktifChar and the totals go to
    /// tarlaQ, CRYSTAL and KarmaRp.
    /// </summary>
    void ReCharge()
    {
        EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
        EncryptedPlayerPrefs.SetInt("mailCouponYuzde",CouponMailEarn);
        EncryptedPlayerPrefs.SetInt("investCouponYuzde", CouponinvestEarn);
        EncryptedPlayerPrefs.SetInt("freelancerCouponYuzde", CouponFreelancerEarn);
        EncryptedPlayerPrefs.SetInt("reputationCouponYuzde", CouponRepuEarn);
        EncryptedPlayerPrefs.SetInt("couponCouponYuzde", CoupontCouponEarn);
        EncryptedPlayerPrefs.SetInt("gameCouponYuzde", CouponGameEarn);

        EncryptedPlayerPrefs.SetInt("mailCouponEarnUpg", CouponMailEarnUPG);
        EncryptedPlayerPrefs.SetInt("freelancerCouponEarnUpg", CouponFreelancerEarnUPG);
        EncryptedPlayerPrefs.SetInt("investCouponEarnUpg", CouponinvestEarnUPG);
        EncryptedPlayerPrefs.SetInt("reputationCouponEarnUpg", CouponRepuEarnUPG);
        EncryptedPlayerPrefs.SetInt("couponCouponEarnUpg", CoupontCouponEarnUPG);
        EncryptedPlayerPrefs.SetInt("gameCouponEarnUpg", CouponGameEarnUPG);

        // The long coupon and reputation totals are stored as strings, which keeps their full
        // range.
        EncryptedPlayerPrefs.SetString("tarlaQ", OldTotalCoupon.ToString());
        EncryptedPlayerPrefs.SetInt("CRYSTAL", OldTotalCrystal);
        EncryptedPlayerPrefs.SetString("KarmaRp", OldTotalReputation.ToString());
        EncryptedPlayerPrefs.SetInt("MapPlacement", OldMapPlace);
        EncryptedPlayerPrefs.SetInt("AktifChar", OldCharacterSkin);

        EncryptedPlayerPrefs.SetInt("Char1SatinAlindi", OldChar1);
        EncryptedPlayerPrefs.SetInt("Char2SatinAlindi", OldChar2);
        EncryptedPlayerPrefs.SetInt("Char3SatinAlindi", OldChar3);
        EncryptedPlayerPrefs.SetInt("Char4SatinAlindi", OldChar4);
        EncryptedPlayerPrefs.SetInt("Char5SatinAlindi", OldChar5);
        EncryptedPlayerPrefs.SetInt("Char6SatinAlindi", OldChar6);
        EncryptedPlayerPrefs.SetInt("Char7SatinAlindi", OldChar7);
        EncryptedPlayerPrefs.SetInt("Char8SatinAlindi", OldChar8);
        EncryptedPlayerPrefs.SetInt("Char9SatinAlindi", OldChar9);
        EncryptedPlayerPrefs.SetInt("Char10SatinAlindi", OldChar10);

        EncryptedPlayerPrefs.SetInt("GameTheme", OldThemeSkin);

        // Money restarts at 1000, both in memory and under the YeniPara string key and the PARA
        // int key.
        GameManager._Para = 1000;
        EncryptedPlayerPrefs.SetString("YeniPara", "1000");
        EncryptedPlayerPrefs.SetInt("PARA", 1000);

        EncryptedPlayerPrefs.SetString("PlayerName", OldName);
        EncryptedPlayerPrefs.SetInt("PlayerUniqueid", OldCharacterNumara);

        EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
        EncryptedPlayerPrefs.SetInt("isMailSayisi", 6);

        // The day value read from GunUpgrade.Gunxnow is stored under ZmnTommy.
        EncryptedPlayerPrefs.SetInt("ZmnTommy", dayx);

        EncryptedPlayerPrefs.SetInt("Dilimiz",OldDil);
        EncryptedPlayerPrefs.SetInt("MakineXi", MiningX);
        EncryptedPlayerPrefs.SetInt("MiningMachine",MiningMachines);
        EncryptedPlayerPrefs.SetInt("upgsayisiBTC", MiningUpg);

        // Static fields outlive scene loads, so these flags are cleared in memory as well as in
        // storage.
        itemSahneAyarlamasi.baslangic = false;
        GameManager.oyunbasi = false;
        GameManager.OyunailkGirismi = false;

        // Progress restarts at level 1 with 0 of 550 experience, while the day counter carries
        // over under KacinciGun.
        EncryptedPlayerPrefs.SetInt("MaxExp", 550);
        EncryptedPlayerPrefs.SetInt("Exp", 0);
        EncryptedPlayerPrefs.SetInt("KacinciGun", OldDays);
        EncryptedPlayerPrefs.SetInt("Level", 1);

        // These guide and update keys are stored as 1 in the fresh state.
        EncryptedPlayerPrefs.SetInt("GuideTaken4", 1);
        EncryptedPlayerPrefs.SetInt("GuideTaken5", 1);
        EncryptedPlayerPrefs.SetInt("GuncellemeProblemi2", 1);
    }
}
