/*
 * Drives one shop entry. Start reads the entry's child texts, works out the shown price and wires
 * the entry's button to a buy handler chosen by three kind flags: DontForget (one-time program),
 * Esyadir (choosable item) and Machines (bought with crystal). Buying goes through SatinAlButton
 * for money or MakineSatinAl for crystal. Both call Degerler to add the configured skill gains and
 * record ownership under a key built from the entry's sibling index. Owned items and machines get
 * a choose button (child 7) that calls EsyaList or MachineList to select them. Update refreshes
 * the CHOOSE/USING label once a second so it follows choices made on other entries.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class SatinAlinanPaketler : MonoBehaviour {

    public string baslik;
    /// <summary>
    /// Base price set in the inspector. For entries that are not machines, Start multiplies it by
    /// GameManager._MapPlace + 1. For example, 500 with _MapPlace 2 gives 1500.
    /// </summary>
    public long Fiyat;
    /// <summary>
    /// Price actually shown and charged, computed once in Start. It is in money for ordinary
    /// entries and in crystal for machines, and both buy handlers compare the balance against it.
    /// </summary>
    private long GuncelFiyat;
    public string Altyazi;
    public string Birim1;
    public string Birim2;
    /// <summary>
    /// The *Deger amounts below are applied by Degerler only when the matching bool flag is set.
    /// Most are added to a saved total, but AutoClickDeger and SpamFilterDeger replace the saved
    /// value.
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
    /// <summary>
    /// Added to the saved "HackYakalanma" total when HackYakalanSkill is set.
    /// </summary>
    public int HackYakalanma;
    public int AutoClickDeger;
    public int SpamFilterDeger;
    /// <summary>
    /// The entry's own Button. It is made non-interactable once a program, item or machine is
    /// owned, so it cannot be bought twice.
    /// </summary>
    private Button Satinal;
    /// <summary>
    /// The five texts below are children 0 to 4 of this object, in that order, and Start depends on
    /// that order.
    /// </summary>
    private Text _basliktext;
    private Text _fiyattext;
    private Text _altyazitext;
    private Text _birimtext;
    private Text _birim2text;
    /// <summary>
    /// Label under child 7 that reads "CHOOSE" or "USING". It is only assigned for items and
    /// machines, so label checks must not run for other entries.
    /// </summary>
    private Text _ChooseUsing;
    /// <summary>
    /// Each flag turns on one gain in Degerler. An entry may set several flags at once.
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
    public bool AutoClickSkill;
    public bool SpamFilterSkill;
    /// <summary>
    /// Program kind: ownership is saved under "AlinanProgramNo" plus the sibling index and survives
    /// restarts.
    /// </summary>
    public bool DontForget;
    /// <summary>
    /// Item kind: once owned it can be chosen, and the choice is written into itemSahneAyarlamasi
    /// by EsyaList.
    /// </summary>
    public bool Esyadir;
    /// <summary>
    /// Machine kind: paid in crystal, its price is not scaled by map place, and it is chosen
    /// through MachineList.
    /// </summary>
    public bool Machines;
    /// <summary>
    /// Child 6, shown once the entry is owned.
    /// </summary>
    GameObject _PurhasedApps;
    public AudioClip _harcama, _problem;
    /// <summary>
    /// Choose button (child 7). It only gets its listener in Start when the entry was already owned
    /// at load.
    /// </summary>
    Button _PurhaseditemS;

    /// <summary>
    /// Key suffix and switch selector. It is the sibling index for programs and items and the
    /// sibling index + 1 for machines, so reordering siblings changes which saved keys and which
    /// switch case an entry uses.
    /// </summary>
    private int programNo;
    /// <summary>
    /// True once the entry is an owned item or machine. Update only refreshes labels when it is
    /// set.
    /// </summary>
    private bool alindi;
    /// <summary>
    /// Seconds since the last label refresh, accumulated in Update.
    /// </summary>
    private float timerCheck;

    // Use this for initialization
    void Start () {

        // GetChild indexes the hierarchy directly. A prefab with fewer children or a different
        // order breaks these lookups.
        _basliktext = gameObject.transform.GetChild(0).GetComponent<Text>();
        _fiyattext = gameObject.transform.GetChild(1).GetComponent<Text>();
        _altyazitext = gameObject.transform.GetChild(2).GetComponent<Text>();
        _birimtext = gameObject.transform.GetChild(3).GetComponent<Text>();
        _birim2text = gameObject.transform.GetChild(4).GetComponent<Text>();
        // Example: Fiyat 2000 at _MapPlace 0 costs 2000, and at _MapPlace 3 costs 8000. Machines
        // keep their base price.
        if (!Machines) {
            GuncelFiyat = Fiyat * (GameManager._MapPlace + 1);
        } else {
            GuncelFiyat = Fiyat;
        }
        Satinal = gameObject.GetComponent<Button>();
        _basliktext.text = baslik;
        // Must come after GuncelFiyat and _fiyattext are set, since Fiyatgoster reads both.
        Fiyatgoster();
        _altyazitext.text = Altyazi;
        _birimtext.text = Birim1;
        _birim2text.text = Birim2;
        // Entries of none of the three kinds (services) stay buyable through SatinAlButton.
        if (!DontForget && !Esyadir && !Machines)
        {
            // Services keep their button active after buying, so they can be bought again and each
            // purchase re-applies their gains.
            Satinal.onClick.AddListener(SatinAlButton);
        }
        if (DontForget)
        {
            // The sibling index keeps each program's saved flag apart from the others.
            programNo = gameObject.transform.GetSiblingIndex();
            _PurhasedApps = gameObject.transform.GetChild(6).gameObject;
            // Only the value 1 counts as bought. Any other stored value leaves the entry buyable.
            if (EncryptedPlayerPrefs.GetInt("AlinanProgramNo" + programNo.ToString()) == 1)
            {
                _PurhasedApps.SetActive(true);
                Satinal.interactable = false;
            }
            else
            {
                _PurhasedApps.SetActive(false);
            }
            // Added even when already bought. The button is then non-interactable, so the handler
            // cannot fire.
            Satinal.onClick.AddListener(SatinAlButton);
        }
        if (Esyadir)
        {
            // Label path is child 7, then its first child, then that child's first child.
            _ChooseUsing = gameObject.transform.GetChild(7).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>();
            programNo = gameObject.transform.GetSiblingIndex();
            _PurhasedApps = gameObject.transform.GetChild(6).gameObject;
            // Written on every Start, so the item at sibling index 0 always counts as owned and
            // starts with its choose button shown.
            EncryptedPlayerPrefs.SetInt("AlinanEsyaNo0", 1);
            if (EncryptedPlayerPrefs.GetInt("AlinanEsyaNo" + programNo.ToString()) == 1)
            {
                Satinal.interactable = false;
                _PurhaseditemS = gameObject.transform.GetChild(7).GetComponent<Button>();
                // Clicking choose on an owned item re-selects it through EsyaList without charging
                // again.
                _PurhaseditemS.onClick.AddListener(EsyaList);
                _PurhaseditemS.gameObject.SetActive(true);
                _ChooseUsing.text = "CHOOSE";
                // Sets the label right away rather than waiting a second for Update.
                ChooseCheckEsya();
                alindi = true;
            }
            else
            {
                _PurhasedApps.SetActive(false);
            }
            Satinal.onClick.AddListener(SatinAlButton);
        }
        if (Machines)
        {
            _ChooseUsing = gameObject.transform.GetChild(7).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>();
            // The +1 offset maps the first six sibling machines to programNo 1 to 6, the cases
            // MachineList and MachineListCheck handle.
            programNo = gameObject.transform.GetSiblingIndex() + 1;
            _PurhasedApps = gameObject.transform.GetChild(6).gameObject;
            if (EncryptedPlayerPrefs.GetInt("AlinanMachineNo" + programNo.ToString()) == 1)
            {
                Satinal.interactable = false;
                _PurhaseditemS = gameObject.transform.GetChild(7).GetComponent<Button>();
                _PurhaseditemS.onClick.AddListener(MachineList);
                _PurhaseditemS.gameObject.SetActive(true);
                // Shows whether this machine is the one currently selected in
                // itemSahneAyarlamasi.Machines.
                MachineListCheck();
                alindi = true;
            }
            else
            {
                _PurhasedApps.SetActive(false);
            }
            // Machines use the crystal handler, never SatinAlButton.
            Satinal.onClick.AddListener(MakineSatinAl);
        }
    }
    private void Fiyatgoster()
    {
        // The checks below are separate ifs rather than else-ifs, so each later match overwrites
        // the earlier text. For example, 2,000,000,000 passes both the million and billion checks
        // and ends with the " B" text.
        if (!Machines)
        {
            // Exactly 1,000,000 still shows the full formatted amount.
            if (GuncelFiyat <= 1000000)
            {
                _fiyattext.text = "$" + ExtensionMethod.formatStringWithDot(GuncelFiyat.ToString());
            }
            if (GuncelFiyat > 1000000)
            {
                // Keeps only the first five characters of the formatted amount and adds " M".
                _fiyattext.text = "$" + ExtensionMethod.formatStringWithDot(GuncelFiyat.ToString()).Substring(0, 5) + " M";
            }
            if (GuncelFiyat > 1000000000)
            {
                // Larger amounts keep the first four characters and use " B", and above a trillion
                // " T".
                _fiyattext.text = "$" + ExtensionMethod.formatStringWithDot(GuncelFiyat.ToString()).Substring(0, 4) + " B";
            }
            if (GuncelFiyat > 1000000000000)
            {
                _fiyattext.text = "$" + ExtensionMethod.formatStringWithDot(GuncelFiyat.ToString()).Substring(0, 4) + " T";
            }
        }
        else
        {
            // Crystal prices are never abbreviated.
            _fiyattext.text = ExtensionMethod.formatStringWithDot(GuncelFiyat.ToString()) + " Btc";
        }
    }
    private void SatinAlButton()
    {
        // Strict comparison: a balance equal to the price is refused. For example, 1000 against a
        // price of 1000 goes to the else branch.
        if (GameManager._Para > GuncelFiyat)
        {
            // The balance is reduced and saved before any gains are applied.
            GameManager._Para -= GuncelFiyat;
            // Money is saved as a string because it is a double, while crystals below are saved with
            // SetInt.
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            // Adds this entry's skill gains to both the static Player/GameManager fields and their
            // saved values.
            Degerler();
            if (!DontForget && !Esyadir)
            {
                // Only services show the purchase popup. Programs and items show child 6 instead.
                satinaldiminfo();
            }
            if (DontForget)
            {
                // Saving ownership here is what makes Start disable the button on later loads.
                EncryptedPlayerPrefs.SetInt("AlinanProgramNo" + programNo.ToString(), 1);
                Satinal.interactable = false;
                _PurhasedApps.SetActive(true);
            }
            if (Esyadir)
            {
                // A newly bought item is selected right away, replacing whatever item in the same
                // category was selected.
                EsyaList();
                EncryptedPlayerPrefs.SetInt("AlinanEsyaNo" + programNo.ToString(), 1);
                Satinal.interactable = false;
                _PurhasedApps.SetActive(true);
                ChooseCheckEsya();
                alindi = true;
            }
            SoundManager.instance.RandomizeSfx(_harcama);
            // Reputation reward is 80 plus a coupon percentage of 80. With a 25 percent bonus that
            // is 80 + 20 = 100.
            GameManager._Reputation += 80 + 80 * CouponShopUi.reputationEarningCouponYuzde / 100;
            EncryptedPlayerPrefs.SetString("KarmaRp", GameManager._Reputation.ToString());
            // Coupons owed grow by the same formula, using the coupon-earning percentage.
            CouponShopUi.alinacakCoupon += 80 + 80 * CouponShopUi.couponEarningCouponYuzde / 100;
            EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
        }
        else
        {
            // On too little money nothing is spent or saved. Only the message with id 7 and the
            // problem sound play.
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }
    }

    private void MakineSatinAl()
    {
        // Same strict comparison as money purchases, but against the crystal balance.
        if (GameManager._Crystal > GuncelFiyat)
        {
            // The price is cast to int because the crystal balance is saved with SetInt.
            GameManager._Crystal -= (int)GuncelFiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            // Skill gains are applied once per purchase; choosing an owned machine adds none.
            Degerler();
            // Always true here, since only machines are wired to this handler.
            if (Machines)
            {
                // The bought machine becomes the selected one immediately.
                MachineList();
                EncryptedPlayerPrefs.SetInt("AlinanMachineNo" + programNo.ToString(), 1);
                Satinal.interactable = false;
                _PurhasedApps.SetActive(true);
                MachineListCheck();
                alindi = true;
                // Same reward formula as money purchases, applied only on machine purchase.
                GameManager._Reputation += 80 + 80 * CouponShopUi.reputationEarningCouponYuzde / 100;
                EncryptedPlayerPrefs.SetString("KarmaRp", GameManager._Reputation.ToString());
                CouponShopUi.alinacakCoupon += 80 + 80 * CouponShopUi.couponEarningCouponYuzde / 100;
                EncryptedPlayerPrefs.SetInt("alinacakCouponSays", CouponShopUi.alinacakCoupon);
            }
            // The spend sound plays after the reward has been saved.
            SoundManager.instance.RandomizeSfx(_harcama);
        }
        else
        {
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }
    }
    private void MachineList()
    {
        // Only programNo 1 to 6 change the selection. Any other value leaves
        // itemSahneAyarlamasi.Machines and the saved "itemMachines" as they were.
        switch (programNo)
        {
            case 6: itemSahneAyarlamasi.Machines = 6;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 5: itemSahneAyarlamasi.Machines = 5;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 4: itemSahneAyarlamasi.Machines = 4;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 3: itemSahneAyarlamasi.Machines = 3;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 2: itemSahneAyarlamasi.Machines = 2;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 1: itemSahneAyarlamasi.Machines = 1;
                EncryptedPlayerPrefs.SetInt("itemMachines", itemSahneAyarlamasi.Machines);
                break;
            case 0: break;
            default: break;
        }
        // The machine in use sets the auto-clicker; its other skill gains came with the purchase.
        if (AutoClickSkill)
        {
            // Replaces the saved auto-click value rather than adding to it, so choosing a
            // different machine switches to that machine's value.
            EncryptedPlayerPrefs.SetInt("ktoMachines", AutoClickDeger);
            Player.AutoClickerSkill = AutoClickDeger;
        }
    }
    private void MachineListCheck()
    {
        // The label reads "USING" when the global selection equals this entry's programNo and
        // "CHOOSE" otherwise. For programNo outside 1 to 6 the label is left unchanged.
        switch (programNo)
        {
            case 6: if (itemSahneAyarlamasi.Machines == 6)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 5: if (itemSahneAyarlamasi.Machines == 5)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 4: if (itemSahneAyarlamasi.Machines == 4)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 3: if (itemSahneAyarlamasi.Machines == 3)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 2: if (itemSahneAyarlamasi.Machines == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 1: if (itemSahneAyarlamasi.Machines == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 0: break;
            default: break;
        }
    }
    private void ChooseCheckEsya()
    {
        // Each sibling index maps to one itemSahneAyarlamasi field and value, and must match the
        // mapping in EsyaList. Several entries share a field (for example pckasasi uses indices 3,
        // 6, 10, 22 and 24), so choosing one turns the others back to "CHOOSE" on their next
        // refresh.
        switch (programNo)
        {
            case 25:
                if (itemSahneAyarlamasi.balon == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 24:
                if (itemSahneAyarlamasi.pckasasi == 6)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 23:
                if (itemSahneAyarlamasi.uydu == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 22:
                if (itemSahneAyarlamasi.pckasasi == 5)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 21:
                if (itemSahneAyarlamasi.buzdolabi == 3)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 20:
                if (itemSahneAyarlamasi.hackbox == 3)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 19:
                if (itemSahneAyarlamasi.hackbox == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 18:
                if (itemSahneAyarlamasi.minivan == 6)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 17:
                if (itemSahneAyarlamasi.hackbox == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 16:
                if (itemSahneAyarlamasi.minivan == 5)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 15:
                if (itemSahneAyarlamasi.uydu == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 14:
                if (itemSahneAyarlamasi.minivan == 4)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 13:
                if (itemSahneAyarlamasi.Drone == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 12:
                if (itemSahneAyarlamasi.minivan == 3)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 11:
                if (itemSahneAyarlamasi.ekran == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 10:
                if (itemSahneAyarlamasi.pckasasi == 4)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 9:
                if (itemSahneAyarlamasi.Drone == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 8:
                if (itemSahneAyarlamasi.minivan == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 7:
                if (itemSahneAyarlamasi.hosting == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 6:
                if (itemSahneAyarlamasi.pckasasi == 3)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 5:
                if (itemSahneAyarlamasi.buzdolabi == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 4:
                if (itemSahneAyarlamasi.fiber == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 3:
                if (itemSahneAyarlamasi.pckasasi == 2)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 2:
                if (itemSahneAyarlamasi.kulaklik == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            case 1:
                if (itemSahneAyarlamasi.tatil == 1)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            // Index 0 counts as in use when minivan is 0, the value EsyaList writes for that
            // index.
            case 0: if (itemSahneAyarlamasi.minivan == 0)
                {
                    _ChooseUsing.text = "USING";
                }
                else
                {
                    _ChooseUsing.text = "CHOOSE";
                }
                break;
            // Indices above 25 keep whatever label they already had.
            default: break;
        }
    }
    private void EsyaList()
    {
        // Writes this entry's value into its category field and saves it under the category key.
        // Entries sharing a category overwrite each other's choice.
        switch (programNo)
        {
            case 25:
                itemSahneAyarlamasi.balon = 1;
                EncryptedPlayerPrefs.SetInt("itemBalon", itemSahneAyarlamasi.balon);
                break;
            case 24:
                itemSahneAyarlamasi.pckasasi = 6;
                EncryptedPlayerPrefs.SetInt("itemPcKasa", itemSahneAyarlamasi.pckasasi);
                break;
                case 23:
                itemSahneAyarlamasi.uydu = 2;
                EncryptedPlayerPrefs.SetInt("itemUydu", itemSahneAyarlamasi.uydu);
                break;
            case 22:
                itemSahneAyarlamasi.pckasasi = 5;
                EncryptedPlayerPrefs.SetInt("itemPcKasa", itemSahneAyarlamasi.pckasasi);
                break;
            case 21:
                itemSahneAyarlamasi.buzdolabi = 3;
                EncryptedPlayerPrefs.SetInt("itemDolap", itemSahneAyarlamasi.buzdolabi);
                break;
            case 20:
                itemSahneAyarlamasi.hackbox = 3;
                EncryptedPlayerPrefs.SetInt("itemHackBox", itemSahneAyarlamasi.hackbox);
                break;
            case 19:
                itemSahneAyarlamasi.hackbox = 2;
                EncryptedPlayerPrefs.SetInt("itemHackBox", itemSahneAyarlamasi.hackbox);
                break;
            case 18:
                itemSahneAyarlamasi.minivan = 6;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 17:
                itemSahneAyarlamasi.hackbox = 1;
                EncryptedPlayerPrefs.SetInt("itemHackBox", itemSahneAyarlamasi.hackbox);
                break;
            case 16:
                itemSahneAyarlamasi.minivan = 5;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 15:
                itemSahneAyarlamasi.uydu = 1;
                EncryptedPlayerPrefs.SetInt("itemUydu", itemSahneAyarlamasi.uydu);
                break;
            case 14:
                itemSahneAyarlamasi.minivan = 4;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 13:
                itemSahneAyarlamasi.Drone = 2;
                EncryptedPlayerPrefs.SetInt("itemDrone", itemSahneAyarlamasi.Drone);
                break;
            case 12:
                itemSahneAyarlamasi.minivan = 3;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 11:
                itemSahneAyarlamasi.ekran = 2;
                EncryptedPlayerPrefs.SetInt("itemEkran", itemSahneAyarlamasi.ekran);
                break;
            case 10:
                itemSahneAyarlamasi.pckasasi = 4;
                EncryptedPlayerPrefs.SetInt("itemPcKasa", itemSahneAyarlamasi.pckasasi);
                break;
            case 9:
                itemSahneAyarlamasi.Drone = 1;
                EncryptedPlayerPrefs.SetInt("itemDrone", itemSahneAyarlamasi.Drone);
                break;
            case 8:
                itemSahneAyarlamasi.minivan = 2;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            case 7:
                itemSahneAyarlamasi.hosting = 1;
                EncryptedPlayerPrefs.SetInt("itemHosting", itemSahneAyarlamasi.hosting);
                break;
            case 6:
                itemSahneAyarlamasi.pckasasi = 3;
                EncryptedPlayerPrefs.SetInt("itemPcKasa", itemSahneAyarlamasi.pckasasi);
                break;
            case 5:
                itemSahneAyarlamasi.buzdolabi = 1;
                EncryptedPlayerPrefs.SetInt("itemDolap", itemSahneAyarlamasi.buzdolabi);
                break;
            case 4:
                itemSahneAyarlamasi.fiber = 1;
                EncryptedPlayerPrefs.SetInt("itemFiber", itemSahneAyarlamasi.fiber);
                break;
            case 3:
                itemSahneAyarlamasi.pckasasi = 2;
                EncryptedPlayerPrefs.SetInt("itemPcKasa", itemSahneAyarlamasi.pckasasi);
                break;
            case 2:
                itemSahneAyarlamasi.kulaklik = 1;
                EncryptedPlayerPrefs.SetInt("itemKulaklik", itemSahneAyarlamasi.kulaklik);
                // Debug output only, with no effect on state.
                Debug.Log("kulaklik");
                break;
            case 1:
                itemSahneAyarlamasi.tatil = 1;
                EncryptedPlayerPrefs.SetInt("itemTatil", itemSahneAyarlamasi.tatil);
                break;
            case 0:
                itemSahneAyarlamasi.minivan = 0;
                EncryptedPlayerPrefs.SetInt("itemMinivan", itemSahneAyarlamasi.minivan);
                break;
            default: break;
        }
        // Refreshes only this entry's label. Entries in the same category catch up through their
        // own Update timer.
        ChooseCheckEsya();
    }

    GameObject _purchasedinfo;
    private void satinaldiminfo()
    {
        // Loads the popup prefab from Resources on every call and creates a new instance each
        // time. Nothing here removes it.
        _purchasedinfo = Resources.Load<GameObject>("Shop/PurchasedShop");
        GameObject satinaldiminfo1 = Instantiate(_purchasedinfo, new Vector3(0, 0, 0), Quaternion.identity);
        // Parenting under the entry makes the popup's anchored position relative to this entry.
        satinaldiminfo1.transform.SetParent(gameObject.transform);
        satinaldiminfo1.transform.position = new Vector3(0, 90, 0);
        // Overrides the world position set just above, placing the popup 90 units above its
        // anchor.
        satinaldiminfo1.GetComponent<RectTransform>().anchoredPosition = new Vector3(0, 90, 0);


    }
    private void Degerler()
    {
        // Each additive block reloads the saved total, adds the entry's amount and writes it to
        // both the static field and the save. For example, saved GameDevSkill 10 with GameDevDeger
        // 5 leaves both at 15.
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
            // Logged after saving, so it prints the new total.
            Debug.Log(EncryptedPlayerPrefs.GetInt("ManagementSkill"));
        }
        if (MarketingSkill)
        {
            Player.MarketinSkill = EncryptedPlayerPrefs.GetInt("MarketingSkill");
            Player.MarketinSkill += MarketingDeger;
            // Logged before saving, so it prints the old total.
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
            // This total is kept only in the save, with no static field updated here.
            int hack = EncryptedPlayerPrefs.GetInt("HackYakalanma");
            hack += HackYakalanma;
            EncryptedPlayerPrefs.SetInt("HackYakalanma", hack);
        }
        if (AutoClickSkill)
        {
            // Overwrites rather than adds, so the last machine bought or chosen decides the value.
            EncryptedPlayerPrefs.SetInt("ktoMachines", AutoClickDeger);
            Player.AutoClickerSkill = AutoClickDeger;
        }
        if (SpamFilterSkill)
        {
            // Also an overwrite: the newest entry with this flag sets the spam filter value.
            EncryptedPlayerPrefs.SetInt("Sm4ilsF1lt3r", SpamFilterDeger);
            Player.SpamFilterSkill = SpamFilterDeger;
        }
    }
    // Update is called once per frame
    void Update () {
        // The timer resets only when a refresh runs. For entries that are not owned it keeps
        // growing, so the first frame after a purchase refreshes at once.
        timerCheck += Time.deltaTime;
        // Refreshes the item label about once a second so it follows choices made on other
        // entries.
        if (timerCheck > 1f && Esyadir && alindi == true)
        {
            ChooseCheckEsya();
            timerCheck = 0;
        }
        // The same periodic refresh for machines. An entry is normally only one kind, so at most
        // one of these runs.
        if (timerCheck > 1f && Machines && alindi == true)
        {
            MachineListCheck();
            timerCheck = 0;
        }
	}
    
}
