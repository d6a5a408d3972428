using UnityEngine;

/// <summary>
/// The player's skills. Each static mirrors the key it is saved under, and every tap of GameManager
/// adds them to its progress.
/// </summary>
public class Player : MonoBehaviour
{
    public static int charspeed;
    public static int GameDevSkill;
    public static int WebDesignSkill;
    public static int ModellingSkill;
    public static int HackSkill;
    public static int DesignSkill;
    public static int ManagementSkill;
    public static int MarketinSkill;
    public static int AutoClickerSkill;
    public static int SpamFilterSkill;

    bool egitimvar;

    void Update()
    {
        // A finished training only adds 2 to the saved key named by EgitimTipi, so the skills are
        // read again once the running training is over.
        if (GameManager.EgitimYapiliyor)
        {
            egitimvar = true;
        }
        else if (egitimvar)
        {
            egitimvar = false;
            Gosterge();
        }
    }

    /// <summary>
    /// Reads every skill back from its saved key.
    /// </summary>
    public void Gosterge()
    {
        Yukle();
    }

    /// <summary>
    /// Every skill from its saved key, as the start (LoadingManager) reads them too.
    /// </summary>
    public static void Yukle()
    {
        charspeed = EncryptedPlayerPrefs.GetInt("CharSpeed");
        GameDevSkill = EncryptedPlayerPrefs.GetInt("GameDevSkill");
        WebDesignSkill = EncryptedPlayerPrefs.GetInt("WebDesignSkill");
        ModellingSkill = EncryptedPlayerPrefs.GetInt("ModellingSkill");
        HackSkill = EncryptedPlayerPrefs.GetInt("HackSkill");
        DesignSkill = EncryptedPlayerPrefs.GetInt("DesignSkill");
        ManagementSkill = EncryptedPlayerPrefs.GetInt("ManagementSkill");
        MarketinSkill = EncryptedPlayerPrefs.GetInt("MarketingSkill");
        AutoClickerSkill = EncryptedPlayerPrefs.GetInt("ktoMachines");
        SpamFilterSkill = EncryptedPlayerPrefs.GetInt("Sm4ilsF1lt3r");
    }
}
