/*
 * Runs one black-market shop entry. Start fills the entry's child texts from inspector fields and
 * wires its button. A click spends crystals, adds the configured stat bonuses and saves them to
 * EncryptedPlayerPrefs. Entries flagged as items also keep an owned flag under an
 * "AlinanBlackEsyaNo" key plus the sibling index. Once owned they cannot be bought again and apply
 * their scene item through EsyaList. Static fields on Player, GameManager and Emailinbox hold the
 * live values, and each change is written back to prefs at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackMarketitemShop : MonoBehaviour {

    /// <summary>
    /// Price in crystals. It is shown with a " BTC" suffix but is deducted from
    /// GameManager._Crystal.
    /// </summary>
    public int BtcFiyat;
    public string _baslik;
    public string _altyazi;
    public string _birim;

    /// <summary>
    /// Each amount below is added only when its matching bool flag is set; HackYakalanma goes
    /// straight into its pref with no static copy.
    /// </summary>
    public int charspeedDeger;
    public int GameDevDeger;
    public int WebDesignDeger;
    public int ModellingDeger;
    public int HackDeger;
    public int DesignDeger;
    public int ManagementDeger;
    public int MarketingDeger;
    public int SecurityDeger;
    public int EmailBoxDeger;
    public int HackYakalanma;

    Button Satinal;
    Text _basliktext;
    Text _fiyattext;
    Text _altyazitext;
    Text _birimtext;
    Text _UpgradeText;

    /// <summary>
    /// Flags choosing which stats Degerler raises; any number of them can be set on one entry and
    /// all are applied in one purchase.
    /// </summary>
    public bool charspeed;
    public bool GameDevSkill;
    public bool WebDesignSkill;
    public bool ModellingSkill;
    public bool HackSkill;
    public bool DesignSkill;
    public bool ManagementSkill;
    public bool MarketingSkill;
    public bool Security;
    public bool EmailBoxSkill;
    public bool HackYakalanSkill;
    /// <summary>
    /// Only suppresses the purchased popup for non-item entries; it has no effect on stat changes.
    /// </summary>
    public bool DontForget;

    /// <summary>
    /// Marks a one-time item whose ownership is saved and whose effect comes from EsyaList rather
    /// than only from Degerler.
    /// </summary>
    public bool Esyadir;
    GameObject _PurhasedApps;
    public AudioClip _harcama;
    public AudioClip _problem;
    Button _PurhaseditemS;
    /// <summary>
    /// Sibling index, set only for items; for other entries it stays 0 and is never used as a key.
    /// </summary>
    int programNo;
    // Use this for initialization
    void Start () {
        // The child order is fixed: children 0 to 4 must carry Text components, and item entries
        // also need children 6 and 7.
        _basliktext = transform.GetChild(0).GetComponent<Text>();
        _fiyattext = transform.GetChild(1).GetComponent<Text>();
        _altyazitext = transform.GetChild(2).GetComponent<Text>();
        _birimtext = transform.GetChild(3).GetComponent<Text>();
        _UpgradeText = transform.GetChild(4).GetComponent<Text>();
        Satinal = GetComponent<Button>();

        Satinal.onClick.AddListener(SatinAlButton);

        _basliktext.text = _baslik;
        _fiyattext.text = BtcFiyat.ToString() + " BTC";
        _altyazitext.text = _altyazi;
        _birimtext.text = _birim;
        _UpgradeText.text = "PURCHASE";

       if (Esyadir)
        {
            // The hierarchy position is both the save slot and the EsyaList case, so moving an
            // entry among its siblings changes which item it buys and which ownership flag it
            // reads.
            programNo = transform.GetSiblingIndex();
            _PurhasedApps = transform.GetChild(6).gameObject;
            // Index 0 is marked owned on every Start, so an item at sibling index 0 always loads
            // as already bought.
            EncryptedPlayerPrefs.SetInt("AlinanBlackEsyaNo" + 0, 1);

            // When owned, buying is disabled and child 7 becomes a button that reapplies the item
            // through EsyaList; child 6 keeps its scene state.
            if (EncryptedPlayerPrefs.GetInt("AlinanBlackEsyaNo" + programNo.ToString()) == 1)
            {
                Satinal.interactable = false;
                _PurhaseditemS = transform.GetChild(7).GetComponent<Button>();

                _PurhaseditemS.onClick.AddListener(EsyaList);
                _PurhaseditemS.gameObject.SetActive(true);
            }
            else
            {
                // When not owned, child 6 stays hidden until a purchase switches it on.
                _PurhasedApps.SetActive(false);
            }

    

        }
    }

    void SatinAlButton()
    {
        // The balance must be strictly greater than the price: with 50 crystals and a price of 50,
        // the purchase is refused, info message 7 shows and the problem sound plays.
        if (GameManager._Crystal > BtcFiyat)
        {
            GameManager._Crystal -= BtcFiyat;
            // The reduced balance is saved before any stat changes, so the spend is stored even if
            // a later step fails.
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            Degerler();
            // The popup appears only for plain stat entries that do not set DontForget; items
            // instead show child 6 below.
            if (!DontForget && !Esyadir)
            {
                satinaldiminfo();
            }
            if (Esyadir)
            {
                // The item effect is applied before the owned flag is saved, so the same step that
                // the purchased button repeats runs on the first buy too.
                EsyaList();
                EncryptedPlayerPrefs.SetInt("AlinanBlackEsyaNo" + programNo.ToString(), 1);  //Aldım!!!!
                Satinal.interactable = false; //Tekrar almasın diye.
                _PurhasedApps.SetActive(true);
            }
            SoundManager.instance.RandomizeSfx(_harcama);
        }
        else
        {
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }
    }

    /// <summary>
    /// Maps the sibling index to a value on itemSahneAyarlamasi and saves it under that item's key;
    /// indices outside 3 to 10 do nothing. Indices 5 and 8 both write itemDrone (3 and 4), so the
    /// last one applied wins.
    /// </summary>
    void EsyaList()
    {
        switch (programNo)
        {
            case 10:
                itemSahneAyarlamasi.minivan = 7;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 9:
                itemSahneAyarlamasi.masa = 2;
                EncryptedPlayerPrefs.SetInt("itemMasa", itemSahneAyarlamasi.masa);
                break;
            case 8:
                itemSahneAyarlamasi.Drone = 4;
                EncryptedPlayerPrefs.SetInt("itemDrone", itemSahneAyarlamasi.Drone);
                break;
            case 7:
                itemSahneAyarlamasi.tatil = 2;
                EncryptedPlayerPrefs.SetInt("itemTatil", itemSahneAyarlamasi.tatil);
                break;
            case 6:
                itemSahneAyarlamasi.kulaklik = 2;
                EncryptedPlayerPrefs.SetInt("itemKulaklik", itemSahneAyarlamasi.kulaklik);
                break;
            case 5:
                itemSahneAyarlamasi.Drone = 3;
                EncryptedPlayerPrefs.SetInt("itemDrone", itemSahneAyarlamasi.Drone);
                Debug.Log(itemSahneAyarlamasi.Drone);
                Debug.Log(programNo);
                break;
            case 4:
                itemSahneAyarlamasi.buzdolabi = 2;
                EncryptedPlayerPrefs.SetInt("itemDolap", itemSahneAyarlamasi.buzdolabi);
                break;
            case 3:
                itemSahneAyarlamasi.uzaytemasi = 1;
                EncryptedPlayerPrefs.SetInt("itemUzayTema", itemSahneAyarlamasi.uzaytemasi);
                break;
            default:
                break;
        }
    }

    GameObject _purchasedinfo;
    void satinaldiminfo()
    {
        // The prefab is loaded and a new instance is spawned on every call, so each purchase adds
        // another popup under this entry.
        _purchasedinfo = Resources.Load<GameObject>("Shop/PurchasedShop");
        GameObject child = Instantiate(_purchasedinfo, new Vector3(0, 0, 0), Quaternion.identity);
        child.transform.SetParent(gameObject.transform);
        child.transform.position = new Vector3(0, 90, 0);
        // Setting anchoredPosition after parenting places the popup 90 units above this entry's
        // anchor and overrides the world position set just before.
        child.GetComponent<RectTransform>().anchoredPosition = new Vector3(0, 90, 0);
    }



    /// <summary>
    /// Each flagged stat is read back from prefs into its static, has its amount added and is
    /// saved, so prefs rather than the static is the base. Example: CharSpeed saved as 3 with
    /// charspeedDeger 2 leaves both the static and the pref at 5.
    /// </summary>
    void Degerler()
    {
        if (charspeed)
        {
            Player.charspeed = EncryptedPlayerPrefs.GetInt("CharSpeed");
            Player.charspeed += charspeedDeger;
            EncryptedPlayerPrefs.SetInt("CharSpeed", Player.charspeed);
        }

        if (GameDevSkill)
        {
            Player.GameDevSkill = EncryptedPlayerPrefs.GetInt("GameDevSkill");
            Player.GameDevSkill += GameDevDeger;
            EncryptedPlayerPrefs.SetInt("GameDevSkill", Player.GameDevSkill);
        }

        if (WebDesignSkill)
        {
            Player.WebDesignSkill = EncryptedPlayerPrefs.GetInt("WebDesignSkill");
            Player.WebDesignSkill += WebDesignDeger;
            EncryptedPlayerPrefs.SetInt("WebDesignSkill", Player.WebDesignSkill);
        }

        if (ModellingSkill)
        {
            Player.ModellingSkill = EncryptedPlayerPrefs.GetInt("ModellingSkill");
            Player.ModellingSkill += ModellingDeger;
            EncryptedPlayerPrefs.SetInt("ModellingSkill", Player.ModellingSkill);
        }

        if (HackSkill)
        {
            Player.HackSkill = EncryptedPlayerPrefs.GetInt("HackSkill");
            Player.HackSkill += HackDeger;
            EncryptedPlayerPrefs.SetInt("HackSkill", Player.HackSkill);
        }

        if (DesignSkill)
        {
            Player.DesignSkill = EncryptedPlayerPrefs.GetInt("DesignSkill");
            Player.DesignSkill += DesignDeger;
            EncryptedPlayerPrefs.SetInt("DesignSkill", Player.DesignSkill);
        }

        if (ManagementSkill)
        {
            Player.ManagementSkill = EncryptedPlayerPrefs.GetInt("ManagementSkill");
            Player.ManagementSkill += ManagementDeger;
            EncryptedPlayerPrefs.SetInt("ManagementSkill", Player.ManagementSkill);
            Debug.Log(EncryptedPlayerPrefs.GetInt("ManagementSkill"));
        }

        if (MarketingSkill)
        {
            // The pref key is "MarketingSkill" while the static field is Player.MarketinSkill.
            Player.MarketinSkill = EncryptedPlayerPrefs.GetInt("MarketingSkill");
            Player.MarketinSkill += MarketingDeger;
            Debug.Log(EncryptedPlayerPrefs.GetInt("MarketingSkill"));
            EncryptedPlayerPrefs.SetInt("MarketingSkill", Player.MarketinSkill);
        }

        if (EmailBoxSkill)
        {
            Emailinbox.ekstraemail = EncryptedPlayerPrefs.GetInt("EkstraEmail");
            Emailinbox.ekstraemail += EmailBoxDeger;
            EncryptedPlayerPrefs.SetInt("EkstraEmail", Emailinbox.ekstraemail);
        }

        if (Security)
        {
            GameManager.Securityyuzdesi = EncryptedPlayerPrefs.GetInt("SecurityYuzde");
            GameManager.Securityyuzdesi += SecurityDeger;
            EncryptedPlayerPrefs.SetInt("SecurityYuzde", GameManager.Securityyuzdesi);
        }

        if (HackYakalanSkill)
        {
            // Only the pref is updated here; no static value is kept for this stat.
            int guncellenso = EncryptedPlayerPrefs.GetInt("HackYakalanma") + HackYakalanma;
            EncryptedPlayerPrefs.SetInt("HackYakalanma", guncellenso);
        }

     
    }
    // Update is called once per frame
    void Update () {

      
	}
}
