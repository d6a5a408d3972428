/*
 * Drives the mail upgrade button in the Black Market. Start wires its click to Upgradeit and finds
 * six Text children by index. GuncelVeri redraws them from the MarketMailBirim and
 * MarketMailUpgrade keys. Upgradeit spends crystals, raises the level and the percentage, stores
 * both and redraws.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackMarketMailKazanc : MonoBehaviour {

    /// <summary>
    /// Base price; each level adds BtcFiyat/22 more, truncated by integer division.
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

        // The six children must appear in the order title, price, subtitle, percentage, level
        // count and upgrade label.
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
        // Reading from storage overwrites any inspector value of _birim.
        _birim = EncryptedPlayerPrefs.GetInt("MarketMailBirim");
        SuankiUpg = EncryptedPlayerPrefs.GetInt("MarketMailUpgrade");
        // For example, BtcFiyat 44 at level 5 gives 44 + 220/22 = 44 + 10 = 54.
        SuankiFiyat = BtcFiyat + (BtcFiyat * SuankiUpg / 22);
        _fiyattext.text = SuankiFiyat.ToString() + " BTC";
        _UpgradeText.text = Lang.Get.UpgradeText;

        _basliktext.text = _baslik;
        _altyazitext.text = _altyazi;
        _birimtext.text = "Now : %" + _birim.ToString();
        _UpgSayisi.text = SuankiUpg.ToString();
    }

    public void Upgradeit()
    {

        if (GameManager._Crystal >=SuankiFiyat)
        {
            // Crystals pay for the purchase even though the price text says BTC, and the new
            // balance is saved at once.
            GameManager._Crystal -= SuankiFiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);

            SuankiUpg += 1;
            EncryptedPlayerPrefs.SetInt("MarketMailUpgrade",SuankiUpg);
            SuankiFiyat = BtcFiyat + (BtcFiyat * SuankiUpg / 22);
            // The shown percentage rises by 10 for each upgrade.
            _birim += 10;
            EncryptedPlayerPrefs.SetInt("MarketMailBirim", _birim);
            GuncelVeri();
            SoundManager.instance.RandomizeSfx(_harcama);
        }
        else
        {
            // A failed purchase changes nothing and only plays message 7 and the problem sound.
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }

    }
}
