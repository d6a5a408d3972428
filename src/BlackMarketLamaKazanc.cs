/*
 * Drives one Black Market upgrade button. Start wires its click to Upgradeit and finds six Text
 * children by index. GuncelVeri redraws those texts from the MarketLamaBirim and MarketLamaUpgrade
 * keys. Upgradeit spends crystals, raises the level and the percentage, stores both and redraws.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackMarketLamaKazanc : MonoBehaviour {
  

    /// <summary>
    /// Base price; each level adds BtcFiyat/22 more, with integer division applied after the
    /// multiply.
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

        // Children 0 to 5 must be, in order, title, price, subtitle, percentage, level count and
        // upgrade label.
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
        // The stored value replaces any _birim set in the inspector.
        _birim = EncryptedPlayerPrefs.GetInt("MarketLamaBirim");
        SuankiUpg = EncryptedPlayerPrefs.GetInt("MarketLamaUpgrade");
        // For example, BtcFiyat 100 at level 3 gives 100 + 300/22 = 100 + 13 = 113.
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
            // The price is labelled BTC but is paid from GameManager._Crystal, which is saved
            // immediately.
            GameManager._Crystal -= SuankiFiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);

            SuankiUpg += 1;
            EncryptedPlayerPrefs.SetInt("MarketLamaUpgrade",SuankiUpg);
            SuankiFiyat = BtcFiyat + (BtcFiyat * SuankiUpg / 22); 
            // Each upgrade adds 10 to the shown percentage.
            _birim += 10;
            EncryptedPlayerPrefs.SetInt("MarketLamaBirim", _birim);
            GuncelVeri();
            SoundManager.instance.RandomizeSfx(_harcama);
        }
        else
        {
            // With too few crystals nothing changes; message 7 and the problem sound play.
            infoManager.information(7);
            SoundManager.instance.RandomizeSfx(_problem);
        }

    }
}
