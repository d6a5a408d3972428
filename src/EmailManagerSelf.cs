/*
 * Generates one random job offer mail and handles the player's answer. Start rolls a chance value
 * from 1 to 99 and derives the offer level from the player's level. It then picks a category and
 * body text, a deadline, a pay and a sender, and shows the level and reward. Update disables
 * accept while a job or mail job is taken, or when the offer's level is above the player's.
 * Accepting saves the pay, unit pay, title and category to prefs and sets both taken flags;
 * declining shows a neighbouring mail; both lower the persisted mail count and remove this one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EmailManagerSelf : MonoBehaviour
{

    AudioClip _click;
    Text Gonderen;
    Text _baslik;
    Text Yazi;
    Text _level;
    Text _Reward;

    Text yestext;
    Text notext;
    Text UnitClick;

    int parasi;
    int parasiUpgile;

    public Button yes;
    public Button no;
    int Level;
    int randomizeleveller;
    Button close;
    GameObject SagSol;

    int _gunler;
    bool alindi;
    int baslik;
    int sanspayi;

    public Emailinbox _inbox;

    int thisemail;
    public int emailid;
    public int emailtype;
    int gonderenmail;
    int randomyazi;
    // Start is called before the first frame update
    void Start()
    {
      

        // Int Random.Range excludes the maximum, so this is 1 to 99; the value feeds LevelFinder,
        // GunAyarla and Paraayarla.
        sanspayi = Random.Range(1, 100);

        // Players at level 3 or below always get offers at their own level; only above 3 can the
        // offer level differ.
        if (GameManager._Level >  3)
        {
            Level = GameManager._Level;
            LevelFinder();
        }
        else
        {
            Level = GameManager._Level;

            

        }

        GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);

        Gonderen = transform.GetChild(0).GetComponent<Text>();
        _baslik = transform.GetChild(1).GetComponent<Text>();
        Yazi = transform.GetChild(2).GetComponent<Text>();
        _Reward = transform.GetChild(7).GetComponent<Text>();

        _inbox = transform.parent.gameObject.GetComponent<Emailinbox>();

        yes = transform.GetChild(3).GetComponent<Button>();
        no = transform.GetChild(4).GetComponent<Button>();
        close = transform.GetChild(5).GetComponent<Button>();

        _level = transform.GetChild(6).GetComponent<Text>();
        UnitClick = transform.GetChild(9).GetComponent<Text>();

        yes.onClick.AddListener(YesClick);
        no.onClick.AddListener(NoClick);
        close.onClick.AddListener(CloseClick);

        baslik = Random.Range(1, 9);
        randomyazi = Random.Range(1, 4);

        


        
        Baslikbul();
        GunAyarla();
        Paraayarla();
        GonderenMail();
        
        // Runs after Paraayarla, so the reward shown is the coupon-adjusted parasiUpgile, not the
        // base parasi.
        _level.text = Lang.Get.Leveltext +" " + Level.ToString();
        _Reward.text ="$" + ExtensionMethod.formatStringWithDot(parasiUpgile.ToString());
        UnitClick.text = Lang.Get.BusinessOfferText;

       


        // Uses the same persisted counter as the stored mails: a saved 5 gives this mail id 6 and
        // stores 6.
        emailid =   EncryptedPlayerPrefs.GetInt("SavedMailsid");
         emailid++;
        EncryptedPlayerPrefs.SetInt("SavedMailsid", emailid);

        // The clip is needed only by the click handlers, so loading it at the end of Start is
        // enough.
        _click = Resources.Load<AudioClip>("music/click");
    }

    void LevelFinder()
    {
        // Below 60 the level matches the player's. Above 60 it becomes the player's level plus -1,
        // 0 or 1, since Random.Range(-1, 2) excludes 2. A roll of exactly 60 keeps the value Start
        // already set.
        if (sanspayi < 60)
        {
            Level = GameManager._Level;
        }
        if (60 < sanspayi)
        {
            randomizeleveller = Random.Range(-1, 2);
            Level = GameManager._Level +randomizeleveller;
            
        }

        
       
        
        

    }

   
    // Update is called once per frame
    void Update()
    {
        // A taken job disables only accept; decline keeps whatever state it had last.
        if (GameManager.isAlindimi == true)
        {
            yes.interactable = false;
        }
        // An offer above the player's level can be declined but not accepted, for example a level
        // 6 offer sent to a level 5 player.
        if (Level > GameManager._Level)
        {
            yes.interactable = false;
            no.interactable = true;
        }
        // Both buttons come back only when the level fits and neither taken flag is set.
        if (Level <= GameManager._Level && GameManager.isAlindimi == false && GameManager.EmailAlindimi == false)
        {

            yes.interactable = true;
            no.interactable = true;
        }
    }
    void YesClick()
    {
        if (GameManager.isAlindimi == false && GameManager.EmailAlindimi == false)
        {

            alindi = true;

            GameManager._Basvurulan_is = EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru") + 1;

            EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", ilanManager.yapilanbasvuru);
            EncryptedPlayerPrefs.SetInt("YapilanToplamBasvuru", GameManager._Basvurulan_is);

            // parasiUpgile is the pay shown in the reward text, while parasi, the base before the
            // times-six and the coupon, is saved as the unit value.
            EncryptedPlayerPrefs.SetInt("SonisParasi", parasiUpgile);
            EncryptedPlayerPrefs.SetInt("SonisUniti", parasi);
            EncryptedPlayerPrefs.SetString("SonBaslik", _baslik.text.ToString());
            EncryptedPlayerPrefs.SetInt("MailType", emailtype);
            Emailinbox.isSayisi--;
            EncryptedPlayerPrefs.SetInt("isMailSayisi", Emailinbox.isSayisi);
            GameManager.isAlindimi = true;
            GameManager.EmailAlindimi = true;
            EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
            EncryptedPlayerPrefs.SetInt("EmailAlindimi", 1);

            Destroy(this.gameObject, 0.01f);

            BackgroundAktif.Aktif = false;
            SagSol = GameObject.Find("SagSol");
            // SagSol is found by name, and GameObject.Find returns only active objects, so the
            // panel must be open here.
            SagSol.SetActive(false);

            SoundManager.instance.RandomizeSfx(_click);
        }
        
    }
    /// <summary>
    /// Unlike YesClick, this has no flag check, so an offer can be declined while a job is in
    /// progress.
    /// </summary>
    void NoClick()
    {
        

            alindi = false;

        Emailinbox.isSayisi--;

        EncryptedPlayerPrefs.SetInt("isMailSayisi", Emailinbox.isSayisi);

        SagSol = GameObject.Find("SagSol");

        // This is the index of the mail before this one; -1 means this mail is the first child of
        // the inbox.
        thisemail = gameObject.transform.GetSiblingIndex() - 1;

        



         // When this is the only mail left, the inbox panel is closed because nothing remains to
         // show.
         if (_inbox.transform.childCount == 1)
        {
            BackgroundAktif.Aktif = false;
            SagSol = GameObject.Find("SagSol");
            SagSol.SetActive(false);
        }

        SoundManager.instance.RandomizeSfx(_click);

        // Destroy is deferred to the end of the frame, so child 1 is still the mail after this
        // one. At index 0 child 1 is shown; at index 3 the branch below shows child 2.
        if (thisemail == -1)
        {
            Destroy(this.gameObject);
            if (_inbox.transform.childCount > 1) (_inbox).transform.GetChild(1).gameObject.SetActive(true);
        }
        if (thisemail != -1)
        {
            (_inbox).transform.GetChild(thisemail).gameObject.SetActive(true);
        }
        Destroy(this.gameObject);
        

    }
    void CloseClick()
    {
        SagSol = GameObject.Find("SagSol");
        SoundManager.instance.RandomizeSfx(_click);
  
        // Only hides the panel; the mail stays in the inbox and no counts change.
        GameManager.inboxopened = false;
        BackgroundAktif.Aktif = false;
        SagSol.SetActive(false);
    }

    IEnumerator sonrayokol()
    {
        yield return new WaitForSeconds(0.1f);
    
        this.gameObject.SetActive(false);
    }



    /// <summary>
    /// Keeps this offer's category in emailtype; YesClick saves it as "MailType".
    /// </summary>
    void Baslikbul()
    {
        // baslik 1 to 8 picks both the visible title and an emailtype of the same number, and
        // randomyazi 1 to 3 picks one of three localized bodies for that category.
        if (baslik == 1)
        {
            _baslik.text = "Game Develop";
            emailtype = 1;

            if (randomyazi ==1 )
            {
                Yazi.text = Lang.Get.isMaili_1_1;
            }
            if (randomyazi ==2)
            {
                Yazi.text = Lang.Get.isMaili_1_2;
            }
            if (randomyazi ==3)
            {
                Yazi.text = Lang.Get.isMaili_1_3;
            }
        }
        if (baslik == 2)
        {
            _baslik.text = "2D Design / Art";
            emailtype = 2;

            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_2_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_2_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_2_3;
            }
        }
        if (baslik == 3)
        {
            _baslik.text = "GameDesign";
            emailtype = 3;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_3_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_3_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_3_3;
            }
        }
        if (baslik == 4)
        {
            _baslik.text = "Modelling";
            emailtype = 4;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_4_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_4_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_4_3;
            }
        }
        if (baslik == 5)
        {
            _baslik.text = "Management";
            emailtype = 5;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_5_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_5_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_5_3;
            }
        }
        if (baslik == 6)
        {
            _baslik.text = "Marketing";
            emailtype = 6;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_6_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_6_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_6_3;
            }
        }
        if (baslik == 7)
        {
            _baslik.text = "Network Security";
            emailtype = 7;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_7_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_7_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_7_3;
            }
        }
        if (baslik == 8)
        {
            _baslik.text = "Web Design";
            emailtype = 8;
            if (randomyazi == 1)
            {
                Yazi.text = Lang.Get.isMaili_8_1;
            }
            if (randomyazi == 2)
            {
                Yazi.text = Lang.Get.isMaili_8_2;
            }
            if (randomyazi == 3)
            {
                Yazi.text = Lang.Get.isMaili_8_3;
            }
        }
    }
    void GonderenMail()
    {
        // The int range is 1 to 11, so every case is reachable and the default never runs.
        gonderenmail = Random.Range(1, 12);
        switch (gonderenmail)
        {

            case 11:
                Gonderen.text = "hello@bluefern.example";
                break;
            case 10:
                Gonderen.text = "info@safenet.example";
                break;
            case 9:
                Gonderen.text = "mark.k@mailbox.example";
                break;
            case 8:
                Gonderen.text = "dev@orbitlab.example";
                break;
            case 7:
                Gonderen.text = "team@orbitlab.example";
                break;
            case 6:
                Gonderen.text = "rose@postbox.example";
                break;
            case 5:
                Gonderen.text = "kit@webmail.example";
                break;
            case 4:
                Gonderen.text = "jobs@offers.example";
                break;
            case 3:
                Gonderen.text = "sky_204@inbox.example";
                break;
            case 2:
                Gonderen.text = "info@pixelworks.example";
                break;
            case 1:
                Gonderen.text = "info@gigboard.example";
                break;
            default:
                Gonderen.text = "info@gigboard.example";
                break;
        }
    }
    void GunAyarla()
    {
        // sanspayi / 20 is integer division giving 0 to 4, and the random part adds 1 to 6, so
        // _gunler is 1 to 10; a roll of 45 gives 2 plus the random part.
        _gunler = (sanspayi / 20) + Random.Range(1,7);
    }
    void Paraayarla()
    {
        // The base is Level times 100 plus sanspayi times Level times 3: level 4 with a roll of 50
        // gives 400 + 600 = 1000.
        parasi = (((Level * 200)/2) + (sanspayi * Level * 3 ) );
        // The pay is six times the base plus the coupon percent of that, in integer math: 1000
        // with a 10 percent coupon gives 6000 + 600 = 6600.
        parasiUpgile = parasi * 6 + parasi * 6 * CouponShopUi.MailEarningCouponYuzde / 100;
    }
}
