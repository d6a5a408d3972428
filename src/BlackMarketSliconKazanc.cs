/*
 * Drives the silicon upgrade button in the Black Market. Start wires its click to Upgradeit and
 * finds six Text children by index. GuncelVeri redraws them from the MarketSiliconBirim and
 * MarketSiliconUpgrade keys and mirrors both values into GameManager. Upgradeit spends crystals,
 * raises the level and the percentage, stores both and redraws.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackMarketSliconKazanc : MonoBehaviour {
    

    /// <summary>
    /// Base price; each level adds a tenth of it, so the price climbs faster than in the mail and
    /// lama buttons.
    /// </summary>
    public int BtcFiyat;
    public string _baslik;
    public string _altyazi;
    public int _birim;
    private int SuankiUpg;
    private int SuankiFiyat;

    private Text _basliktext;
    private Text _fiyattext;
    private Text _altyazitext;
    private Text _birimtext;
    private Text _UpgradeText;
    private Text _UpgSayisi;

    public AudioClip _harcama;
    public AudioClip _problem;
    private Button Satinal;
    // Use this for initialization
    void Start () {
        Satinal = GetComponent<Button>();
        Satinal.onClick.AddListener(Upgradeit);

        // Children 0 to 5 are read by position as title, price, subtitle, percentage, level count
        // and upgrade label.
        _basliktext = transform.GetChild(0).GetComponent<Text>();
        _fiyattext = transform.GetChild(1).GetComponent<Text>();
        _altyazitext = transform.GetChild(2).GetComponent<Text>();
        _birimtext = transform.GetChild(3).GetComponent<Text>();
        _UpgSayisi = transform.GetChild(4).GetComponent<Text>();
        _UpgradeText = transform.GetChild(5).GetComponent<Text>();
        GuncelVeri();
    }
    void GuncelVeri()
    {
        _birim = EncryptedPlayerPrefs.GetInt("MarketSiliconBirim");
        SuankiUpg = EncryptedPlayerPrefs.GetInt("MarketSiliconUpgrade");
        // For example, BtcFiyat 50 at level 4 gives 50 + 200/10 = 70; the integer division
        // truncates only after the multiply.
        SuankiFiyat = BtcFiyat + (BtcFiyat * SuankiUpg / 10) ;
        _fiyattext.text = SuankiFiyat.ToString() + " BTC";
        _UpgradeText.text = Lang.Get.UpgradeText;

        _basliktext.text = _baslik;
        _altyazitext.text = _altyazi;
        _birimtext.text = "Now : %" + _birim.ToString();
        _UpgSayisi.text = SuankiUpg.ToString();
        // Both stored values are copied into GameManager's static fields on every redraw, keeping
        // them in step with storage after each purchase.
        GameManager.MarketSliconBirim = EncryptedPlayerPrefs.GetInt("MarketSiliconBirim");
        GameManager.MarketSliconUpgrade = EncryptedPlayerPrefs.GetInt("MarketSiliconUpgrade");
    }

    public void Upgradeit()
    {

        if (GameManager._Crystal >= SuankiFiyat)
        {
            // The cost comes out of GameManager._Crystal despite the BTC label and is saved right
            // away.
            GameManager._Crystal -= SuankiFiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);

            SuankiUpg  += 1;
            EncryptedPlayerPrefs.SetInt("MarketSiliconUpgrade", SuankiUpg);
            SuankiFiyat = BtcFiyat + (BtcFiyat * SuankiUpg / 10);
            // Each upgrade adds 3 to the shown percentage.
            _birim += 3;
            EncryptedPlayerPrefs.SetInt("MarketSiliconBirim", _birim);
            GuncelVeri();
            SoundManager.instance.RandomizeSfx(_harcama);
        }
        else
        {
            // With too few crystals, the level and balance stay as they were, and message 7 and
            // the problem sound play.
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }

    }
}
