/*
 * Drives a game-over screen that shows the saved day count and offers two ways back. Both end in a
 * delayed isinla call that loads the "Loading" scene. PayandGo keeps progress for a crystal price.
 * Startover clears saved prefs and resets static fields in many other classes to starting values.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeadManager : MonoBehaviour {
	int day= 0;
	public Text _Day;
	// Use this for initialization
	void Start () {
		day = EncryptedPlayerPrefs.GetInt ("KacinciGun");
		_Day.text = day + " Day Survived";
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// This needs 500 crystals and does nothing if there are fewer. It restores health and psyche
	/// to 100, clears the jail flag (inJail) and saves the new crystal count before reloading.
	/// </summary>
	public void PayandGo() {
		if (GameManager._Crystal >= 500) {
			EncryptedPlayerPrefs.SetInt ("PlayerSaglik", 100);
			EncryptedPlayerPrefs.SetInt ("PlayerPsiko", 100);
			EncryptedPlayerPrefs.SetInt ("inJail", 0);
			GameManager._Crystal = GameManager._Crystal - 500;
			EncryptedPlayerPrefs.SetInt ("CRYSTAL", GameManager._Crystal );
			Invoke("isinla", 0.2f);
		}
	}

	/// <summary>
	/// Static fields survive scene loads, so each one is reset here by hand as well as clearing
	/// PlayerPrefs. GuidesScript.bulunannokta starts at 1, not 0.
	/// </summary>
	public void Startover() {
		PlayerPrefs.DeleteAll ();
		GameManager._Crystal = 0;
		GameManager._Para = 0;
		MiningManager.aktifmakine = 0;
		GunveSaat.saat = 0;
		GunveSaat.DailyGun = 0;
		Player.charspeed = 0;
		Player.GameDevSkill = 0;
		Player.WebDesignSkill = 0;
		HackerChecker.hackTheMack = false;
		Player.ModellingSkill = 0;
		Player.HackSkill = 0;
		Player.DesignSkill = 0;
		Player.ManagementSkill = 0;
		Player.MarketinSkill = 0;
		Emailinbox.inbox = 0;
		GameManager.Fan = 0;
		GameManager.HackStat = 0;
		GameManager._Basvurulan_is = 0;
		GunveSaat.saat = 0;
		GunveSaat.DailyGun = 0;
		GunveSaat.hackday = 0;
		CharacterChooser.choosen = 0;
		itemSahneAyarlamasi.pckasasi = 0;
		itemSahneAyarlamasi.minivan = 0;
		itemSahneAyarlamasi.ekran = 0;
		itemSahneAyarlamasi.Drone = 0;
		itemSahneAyarlamasi.tatil = 0;
		itemSahneAyarlamasi.hosting = 0;
		itemSahneAyarlamasi.fiber = 0;
		itemSahneAyarlamasi.uydu = 0;
		PlayerPrefs.DeleteAll ();
		itemSahneAyarlamasi.buzdolabi = 0;
		itemSahneAyarlamasi.kulaklik = 0;
		itemSahneAyarlamasi.balon = 0;
		itemSahneAyarlamasi.baslangic = false;
		GameManager.isAlindimi = false;
		GameManager.EmailAlindimi = false;
		GameManager.EgitimYapiliyor = false;
		GameManager.Hacked = false;
		GameManager.HackStat = 0;
		GuidesScript.bulunannokta = 1;
		GameManager.OyunailkGirismi = false;
		PlayerPrefs.DeleteAll ();
		Invoke("isinla", 0.2f);
	}

	/// <summary>
	/// Invoke calls this by its name string, so renaming it would silently stop both reload paths.
	/// </summary>
	public void isinla() {
		Application.LoadLevel ("Loading");
	}
}
