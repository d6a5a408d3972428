using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Script of the "Loading" scene, where the game starts and where a restart comes back to. It reads
/// the saved progress into the statics the other scripts use, then loads "Sahne". With nothing
/// saved it first writes the same fresh start that BaloonResetLoad writes.
/// </summary>
public class LoadingManager : MonoBehaviour
{
    void Start()
    {
        // OyunailkGirismi stays 0 until Experience has set up the first level.
        GameManager.OyunailkGirismi = EncryptedPlayerPrefs.GetInt("OyunailkGirismi") == 0;
        // Money is saved from the first launch on, so without it nothing was saved yet.
        if (EncryptedPlayerPrefs.GetString("YeniPara") == "")
        {
            EncryptedPlayerPrefs.SetString("YeniPara", "1000");
            EncryptedPlayerPrefs.SetInt("Level", 1);
            EncryptedPlayerPrefs.SetInt("MaxExp", 550);
            EncryptedPlayerPrefs.SetInt("isMailSayisi", 6);
        }

        GameManager._Para = double.Parse(EncryptedPlayerPrefs.GetString("YeniPara"));
        GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
        GameManager._Coupon = Uzun("tarlaQ");
        GameManager._Reputation = Uzun("KarmaRp");
        GameManager.Fan = Uzun("PlayerFan");
        GameManager._Level = EncryptedPlayerPrefs.GetInt("Level");
        GameManager._Exp = EncryptedPlayerPrefs.GetInt("Exp");
        GameManager._MaxExp = EncryptedPlayerPrefs.GetInt("MaxExp");
        GameManager._MapPlace = EncryptedPlayerPrefs.GetInt("MapPlacement");
        // The next app id; the games lists number their rows from 0, so a first launch starts at 0.
        GameManager.sonappid = EncryptedPlayerPrefs.GetInt("SonAppid");
        GameManager.AktifOyun = EncryptedPlayerPrefs.GetInt("AktifOyun");
        // The game in the making, as CreateApplication saved it; GameManager writes it out when done.
        GameManager.appname = EncryptedPlayerPrefs.GetString("SonOyunName");
        GameManager.apptype = EncryptedPlayerPrefs.GetString("SonOyunType");
        GameManager.appcategory = EncryptedPlayerPrefs.GetString("SonOyunCategory");
        GameManager.appplatform = EncryptedPlayerPrefs.GetString("SonOyunPlatform");
        GameManager.appDikkat = EncryptedPlayerPrefs.GetString("SonOyunDikkat");
        GameManager.appicon = EncryptedPlayerPrefs.GetString("SonOyunicon");
        GameManager.isim_Girilmismi = EncryptedPlayerPrefs.GetInt("isimyazildimi");

        GameManager.isAlindimi = EncryptedPlayerPrefs.GetInt("isAlindimi") == 1;
        GameManager.EmailAlindimi = EncryptedPlayerPrefs.GetInt("EmailAlindimi") == 1;
        GameManager.OyunYapiliyor = EncryptedPlayerPrefs.GetInt("OyunYapiliyor") == 1;
        GameManager.EgitimYapiliyor = EncryptedPlayerPrefs.GetInt("EgitimYapiliyor") == 1;
        GameManager.Hacked = EncryptedPlayerPrefs.GetInt("Hacked") == 1;
        GameManager.HackStat = EncryptedPlayerPrefs.GetInt("HackStat");
        GameManager.Securityyuzdesi = EncryptedPlayerPrefs.GetInt("SecurityYuzde");
        GameManager.AcilanToplamOfis = EncryptedPlayerPrefs.GetInt("AcilanToplamOfis");

        GameManager.MarketMailUpgrade = EncryptedPlayerPrefs.GetInt("MarketMailUpgrade");
        GameManager.MarketMailBirim = EncryptedPlayerPrefs.GetInt("MarketMailBirim");
        GameManager.MarketLamaUpgrade = EncryptedPlayerPrefs.GetInt("MarketLamaUpgrade");
        GameManager.MarketLamaBirim = EncryptedPlayerPrefs.GetInt("MarketLamaBirim");
        GameManager.MarketSliconUpgrade = EncryptedPlayerPrefs.GetInt("MarketSiliconUpgrade");
        GameManager.MarketSliconBirim = EncryptedPlayerPrefs.GetInt("MarketSiliconBirim");

        GunveSaat.DailyGun = EncryptedPlayerPrefs.GetInt("KacinciGun");
        GunveSaat.hackday = EncryptedPlayerPrefs.GetInt("HackDay");
        GunUpgrade.Gunxnow = EncryptedPlayerPrefs.GetInt("ZmnTommy");

        Emailinbox.isSayisi = EncryptedPlayerPrefs.GetInt("isMailSayisi");
        Emailinbox.SpamSayisi = EncryptedPlayerPrefs.GetInt("SpamMailSayisi");
        Emailinbox.HackSayisi = EncryptedPlayerPrefs.GetInt("HackMailSayisi");

        Player.Yukle();

        CouponShopUi.MailEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("mailCouponYuzde");
        CouponShopUi.FreelncrEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("freelancerCouponYuzde");
        CouponShopUi.investEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("investCouponYuzde");
        CouponShopUi.reputationEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("reputationCouponYuzde");
        CouponShopUi.couponEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("couponCouponYuzde");
        CouponShopUi.gameEarningCouponYuzde = EncryptedPlayerPrefs.GetInt("gameCouponYuzde");
        CouponShopUi.alinacakCoupon = EncryptedPlayerPrefs.GetInt("alinacakCouponSays");

        GuideCreator.GuideBitti = EncryptedPlayerPrefs.GetInt("GuideTaken4");

        investSystem.invest1bool = EncryptedPlayerPrefs.GetInt("invest1bool") == 1;
        investSystem.invest2bool = EncryptedPlayerPrefs.GetInt("invest2bool") == 1;
        investSystem.invest3bool = EncryptedPlayerPrefs.GetInt("invest3bool") == 1;
        investSystem.invest4bool = EncryptedPlayerPrefs.GetInt("invest4bool") == 1;
        investSystem.invest5bool = EncryptedPlayerPrefs.GetInt("invest5bool") == 1;
        investSystem.invest6bool = EncryptedPlayerPrefs.GetInt("invest6bool") == 1;
        investSystem.invest7bool = EncryptedPlayerPrefs.GetInt("invest7bool") == 1;
        investSystem.invest8bool = EncryptedPlayerPrefs.GetInt("invest8bool") == 1;
        investSystem.invest9bool = EncryptedPlayerPrefs.GetInt("invest9bool") == 1;
        investSystem.invest10bool = EncryptedPlayerPrefs.GetInt("invest10bool") == 1;
        investSystem.invest11bool = EncryptedPlayerPrefs.GetInt("invest11bool") == 1;

        SceneManager.LoadScene("Sahne");
    }

    /// <summary>
    /// Long values are saved as strings; a key never written reads as 0.
    /// </summary>
    long Uzun(string key)
    {
        string deger = EncryptedPlayerPrefs.GetString(key);
        if (deger == "") { return 0; }
        return long.Parse(deger);
    }
}
