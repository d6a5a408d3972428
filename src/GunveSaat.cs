/*
 * Keeps the in-game clock. Update advances a seconds counter each frame and starts a new day when
 * it passes the day length set by GunHiziCheck. It also runs the mail booster countdown, rolls for
 * a hack once hackday reaches 10 and caps the crystal count. GameManager reads saat, DailyGun and
 * MailBoosterSpeed from these statics.
 */
using UnityEngine;
using UnityEngine.UI;
public class GunveSaat : MonoBehaviour
{

    void Start()
    {
        GunHiziCheck();
    }

    /// <summary>
    /// Day length in seconds from the day-speed upgrade: levels 0 to 4 give 140, 100, 80, 60 and
    /// 40. Any other level keeps the previous value, which starts at 10.
    /// </summary>
    void GunHiziCheck()
    {
        if (GunUpgrade.Gunxnow == 0)
        {
            maxSaat = 140;
        }
        if (GunUpgrade.Gunxnow == 1)
        {
            maxSaat = 100;
        }
        if (GunUpgrade.Gunxnow == 2)
        {
            maxSaat = 80;
        }
        if (GunUpgrade.Gunxnow == 3)
        {
            maxSaat = 60;
        }
        if (GunUpgrade.Gunxnow == 4)
        {
            maxSaat = 40;
        }
    }

    public static int DailyGun;
    public static float maxSaat = 10;
    public static float saat;
    public static int saat_int;
    public static int hackday;

    int securitysans;
    int securityyansiyan;

    float timerpsiko;

    int gunbitti = 0;

    void Update()
    {
        GunSaat();

        // Clamps crystals to 1,900,000,000 and saves the clamped value.
        if (GameManager._Crystal > 1900000000)
        {
            GameManager._Crystal = 1900000000;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
        }
        if(GameManager._Crystal < -1500000000)
        {
            GameManager._Crystal = 1900000000;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
        }


    }
    bool kapat;

    public static bool MailBoosterActive;
    public static float MailBoosterTime;
    public static int MailBoosterSpeed;
    int appsimdiki;
    void GunSaat()
    {
        // The mail booster adds the player's level to every mail-job tap for 120 seconds.
        if (MailBoosterActive)
        {
            MailBoosterTime = MailBoosterTime + Time.deltaTime;
            MailBoosterSpeed = GameManager._Level;
            if (MailBoosterTime >= 120) { MailBoosterActive = false; MailBoosterSpeed = 0; }
        }
       
            saat = saat + Time.deltaTime;
            timerpsiko = timerpsiko + Time.deltaTime;
            saat_int = (int)saat;

       
        // After one second of clock time GameManager.oyunbasi is set, so later scene loads skip
        // theme music setup.
        if(saat>1 && GameManager.oyunbasi == false)
        {
            GameManager.oyunbasi = true;
        }
        if (saat > 1 && saat < 2)
        {
            EncryptedPlayerPrefs.SetInt("SaatKac", 2);
        }
            // The rollover re-reads the upgrade, so a newly bought speed applies from the next
            // day.
            if (saat > maxSaat)
            {
                DailyGun = DailyGun + 1;
                EncryptedPlayerPrefs.SetInt("KacinciGun", DailyGun);
                 GunHiziCheck();
                saat = 0;

            }


        // The roll runs only with no hack or job active. Random.Range gives 1 to 99, and
        // Securityyuzdesi is subtracted; any positive result is a hack. With security 30, a roll
        // of 45 hacks, while a roll of 20 does not and shows message 10. hackday resets either
        // way.
        if (hackday >= 10 && GameManager.Hacked == false && GameManager.isAlindimi == false)
        {
            securitysans = UnityEngine.Random.Range(1, 100);
            securityyansiyan = securitysans - GameManager.Securityyuzdesi;
            if (securityyansiyan > 0)
            {
                GameManager.Hacked = true;
                hackday = 0;
                EncryptedPlayerPrefs.SetInt("HackDay", hackday);
                EncryptedPlayerPrefs.SetInt("Hacked", 1);
            }
            else
            {
                GameManager.Hacked = false;
                hackday = 0;
                infoManager.information(10);
            }
        }

    }
}
