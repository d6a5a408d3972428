/*
 * Sells training classes. OnEnable wires the seven child buttons to handlers, and each handler
 * passes a skill key and a display name to EgitimTheme, which prices and starts one class. The
 * level for each skill is kept in EncryptedPlayerPrefs under the key plus "EgitimNumarasi", and
 * the price grows with the square of that level. A purchase spends GameManager._Para, sets
 * GameManager.isAlindimi and EgitimYapiliyor both in memory and in prefs, and hides the
 * "Egitimler" panel. While isAlindimi stays true, any later click only warns.
 */
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

public class EgitimSatilAl : MonoBehaviour
{
    public Player _player;

    public ActiveSkillsText _active;

    Button GameDevSkill;
    Button  WebDesignSkill;
    Button DesignSkill;
    Button ModellingSkill;
    Button ManagementSkill;
    Button MarketingSkill;
    Button HackSkill;
    GameObject EgitimlerFull;

    public AudioClip _harcama;
    public AudioClip _warning;
    int maxTiklama=0;


    /// <summary>
    /// Runs from OnEnable, so the references are looked up again every time the panel opens; each
    /// handler is taken off before it is added, so a click runs it once. The button order must
    /// match the child order of this object: child 2 is Modelling and child 3 is 2D Design.
    /// </summary>
    void Startgibi()
    {
        // GameObject.Find returns only active objects, so "Egitimler" has to be active when this
        // component is enabled; EgitimTheme uses the result with no null check.
        EgitimlerFull = GameObject.Find("Egitimler");

        GameDevSkill = transform.GetChild(0).GetComponent<Button>();
        GameDevSkill.onClick.RemoveListener(GameDev);
        GameDevSkill.onClick.AddListener(GameDev);

        WebDesignSkill = transform.GetChild(1).GetComponent<Button>();
        WebDesignSkill.onClick.RemoveListener(WebDesign);
        WebDesignSkill.onClick.AddListener(WebDesign);

        ModellingSkill = transform.GetChild(2).GetComponent<Button>();
        ModellingSkill.onClick.RemoveListener(Modelling);
        ModellingSkill.onClick.AddListener(Modelling);

        DesignSkill = transform.GetChild(3).GetComponent<Button>();
        DesignSkill.onClick.RemoveListener(Design2D);
        DesignSkill.onClick.AddListener(Design2D);

        ManagementSkill = transform.GetChild(4).GetComponent<Button>();
        ManagementSkill.onClick.RemoveListener(Management);
        ManagementSkill.onClick.AddListener(Management);
      
        MarketingSkill = transform.GetChild(5).GetComponent<Button>();
        MarketingSkill.onClick.RemoveListener(Marketing);
        MarketingSkill.onClick.AddListener(Marketing);

        HackSkill = transform.GetChild(6).GetComponent<Button>();
        HackSkill.onClick.RemoveListener(Hack);
        HackSkill.onClick.AddListener(Hack);




        checkisi();


        //Skill icin 7 basligida gocer

    }


    /// <summary>
    /// The second parameter is overwritten before use, so only egitimtipi chooses the pref key, and
    /// ismi is the start of the saved title.
    /// </summary>
    void EgitimTheme(string egitimtipi , string egitimnumarasi , string ismi)
    {
        if (GameManager.isAlindimi == false)
        {
            egitimnumarasi = egitimtipi + "EgitimNumarasi";

            // A skill that was never bought reads 0, so it is seeded at level 1; otherwise the
            // first price would be 0.
            if (EncryptedPlayerPrefs.GetInt(egitimnumarasi) ==0)
            {
                EncryptedPlayerPrefs.SetInt(egitimnumarasi, 1);
            }
            

            // The price is 450 times the level squared: level 1 costs 450, level 2 costs 1800 and
            // level 3 costs 4050.
            int _fiyat = EncryptedPlayerPrefs.GetInt(egitimnumarasi)*50 * 9 * (EncryptedPlayerPrefs.GetInt(egitimnumarasi));
            // The title uses the level being bought, before the increment below, so a first
            // purchase saves "Web Design Class 1".
            string Title = ismi + " " + EncryptedPlayerPrefs.GetInt(egitimnumarasi).ToString();

            // The comparison is strict: a player with exactly 450 is refused a level 1 class and
            // gets message 7.
            if (GameManager._Para > _fiyat)
            {
                EncryptedPlayerPrefs.SetString("EgitimTipi", egitimtipi);

                // Stores the level just bought under the shared "EgitimNumarasi" key, while the
                // per-skill key moves on to the next level.
                EncryptedPlayerPrefs.SetInt("EgitimNumarasi", EncryptedPlayerPrefs.GetInt(egitimnumarasi));
                GameManager._Para = GameManager._Para - _fiyat;
                // Money is persisted as a string under "YeniPara", not as an int.
                EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                EncryptedPlayerPrefs.SetInt(egitimnumarasi, (EncryptedPlayerPrefs.GetInt(egitimnumarasi) + 1));
                EncryptedPlayerPrefs.SetInt("SonEgitimFiyati", _fiyat);
                GameManager.isAlindimi = true;
                GameManager.EgitimYapiliyor = true;
                EncryptedPlayerPrefs.SetString("SonBaslik", Title);
                EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
                EncryptedPlayerPrefs.SetInt("EgitimYapiliyor", 1);

                _player.Gosterge();
                // Hiding the panel here also keeps the check below from warning on the same click
                // that bought the class.
                EgitimlerFull.SetActive(false);

                BackgroundAktif.Aktif = false;
                SoundManager.instance.RandomizeSfx(_harcama);

            }
            else
            {
                SoundManager.instance.RandomizeSfx(_warning);
                infoManager.information(7);
            }

        }

        // Runs after the purchase branch, so it fires only when a class was already in progress
        // before this click and the panel is still showing.
        if (GameManager.isAlindimi == true && EgitimlerFull.activeSelf == true)
        {
            SoundManager.instance.RandomizeSfx(_warning);
            infoManager.information(19);
          
        }
    }


    void GameDev()
    {
        EgitimTheme("GameDevSkill", "GameDevSkill", "Game Develop Class");

        Debug.Log("asdasd") ; 
    }


    void WebDesign()
    {
        EgitimTheme("WebDesignSkill", "WebDesignSkill", "Web Design Class");
    }

    void Modelling()
    {
        EgitimTheme("ModellingSkill", "ModellingSkill", "3D Modelling Class");
    }

    void Management()
    {
        EgitimTheme("ManagementSkill", "ManagementSkill", "Management Class");
    }

    void Design2D()
    {
        EgitimTheme("DesignSkill", "DesignSkill", "2D Design Class");
    }

    void Marketing()
    {
        EgitimTheme("MarketingSkill", "MarketingSkill", "Marketing Class");
    }

    void Hack()
    {
        EgitimTheme("HackSkill", "HackSkill", "White Hack Class");
    }

    void OnEnable()
    {
        // Rewires the buttons every time the panel opens, then calls CekSkills on the linked
        // ActiveSkillsText.
        Startgibi();
        _active.CekSkills();
    }

    void checkisi()
    {

        if (GameManager.isAlindimi == true)
        {
        }
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
