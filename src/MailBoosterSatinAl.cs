/*
 * Prices a mail booster in crystals from the player's level at start. When SatinAlMailBooster is
 * called with enough crystals, it starts the booster in GunveSaat, saves the new balance and swaps
 * this panel for the timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class MailBoosterSatinAl : MonoBehaviour {
    public Text fiyatbtc;
    int fiyat;
    public GameObject _boostertimer;
    // Use this for initialization
    void Start () {
		// For example, level 20 costs 300, while levels up to 10 pay a flat 150.
		if (GameManager._Level>10)
        {
            fiyat = GameManager._Level*15;
            fiyatbtc.text = (GameManager._Level*15).ToString()+" btc";
        }
        else
        {
            fiyatbtc.text = "150 btc"; 
            fiyat = 150;
        }
	}
	
    public void SatinAlMailBooster()
    {
        if (GameManager._Crystal >= fiyat)
        {
            GunveSaat.MailBoosterActive = true;
            GunveSaat.MailBoosterTime = 0;
            GameManager._Crystal -= fiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            _boostertimer.SetActive(true);
            this.gameObject.SetActive(false);
            BackgroundAktif.Aktif = false;
        }
        else
        {
            infoManager.information(7);
        }
    }
	
}
