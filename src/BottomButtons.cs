/*
 * Handles the bottom bar: opening and stepping through the inbox, toggling overlay panels, and
 * loading other scenes. The inbox is browsed by activating one child of the "Email" object at a
 * time, with emailnum tracking which one is shown, and opening resets it to the first. Panel
 * methods set BackgroundAktif.Aktif together with the panels they show, and the scene methods play
 * the click before loading.
 */
using UnityEngine;
using UnityEngine.UI;

public class BottomButtons : MonoBehaviour {

	public AudioClip _click;

	public GameObject EmailBox;
	public GameObject EmailSagSol;
	public GameObject Egitimler;
	public GameObject LeaderBoard;
    public GameObject Menu;
	
	public Text inboxkactext;

	public GameObject shopper;

	public GameDeviconsSub _gamedev;
	private AppSysteminsta _Appsystems;
	private Emailinbox _emails;
		
	public AppOptimizationChoose _appstats;

	private int emailnum;

	void Start ()
	{
		// EmailBox is replaced by a scene lookup at startup, so any value assigned in the
		// Inspector is overwritten.
		EmailBox = GameObject.Find("Email");
		_emails = EmailBox.GetComponent<Emailinbox>();
		_Appsystems = GameObject.Find("AppSystems").GetComponent<AppSysteminsta>();
		EmailSagSol.SetActive(false);
	}
	
	void Update()
	{
		// The badge is the sum of the three static counters, recomputed every frame; mail managers
		// lower these counters when a mail is answered.
		inboxkactext.text = (Emailinbox.isSayisi + Emailinbox.SpamSayisi + Emailinbox.HackSayisi).ToString();
	}

	public void Emailinboxopen()
	{
		emailnum = 0;
		// Only child 0 is activated here; other children keep whatever active state they already
		// had.
		EmailBox.transform.GetChild(emailnum).gameObject.SetActive(true);
		EmailSagSol.SetActive(true);
		GameManager.inboxopened = true;
		Egitimler.SetActive(false);
		LeaderBoard.SetActive(false);
		BackgroundAktif.Aktif = true;

		SoundManager.instance.RandomizeSfx(_click);
	}
	
	//sag ok: sonraki mail
	public void EmailSag()
	{
		// At the last child nothing changes, so the index never passes childCount - 1, and the
		// arrows still stay visible.
		if (emailnum != EmailBox.transform.childCount - 1)
		{
			EmailBox.transform.GetChild(emailnum).gameObject.SetActive(false);

			emailnum++;
			EmailBox.transform.GetChild(emailnum).gameObject.SetActive(true);
		}
		
		EmailSagSol.SetActive(true);
		GameManager.inboxopened = true;

		SoundManager.instance.RandomizeSfx(_click);
	}
	
	//sol ok: onceki mail
	public void EmailSol()
	{
		SoundManager.instance.RandomizeSfx(_click);

		// At index 0 nothing changes, so the index never goes below zero.
		if (emailnum != 0)
		{
			EmailBox.transform.GetChild(emailnum).gameObject.SetActive(false);

			emailnum--;
			EmailBox.transform.GetChild(emailnum).gameObject.SetActive(true);
		}
		EmailSagSol.SetActive(true);
		GameManager.inboxopened = true;

	}

	/// <summary>
	/// The shown mail stays active; only the arrows, the inbox flag and the background are reset.
	/// </summary>
	public void Emailinboxclose()
	{
		SoundManager.instance.RandomizeSfx(_click);
		EmailSagSol.SetActive(false);
		GameManager.inboxopened = false;
		BackgroundAktif.Aktif = false;
	}

	public void LeaderBoardPage()
	{
		SoundManager.instance.RandomizeSfx(_click);
		LeaderBoard.SetActive(true);
		Egitimler.SetActive(false);
		BackgroundAktif.Aktif = true;
	}
	
	public void Createapp()
	{
		SoundManager.instance.RandomizeSfx(_click);
		// The save calls after LoadLevel still run within this click, storing experience and the
		// current hour as an int.
		Application.LoadLevel("CreateGames");
		EncryptedPlayerPrefs.SetInt("Exp", GameManager._Exp);
		EncryptedPlayerPrefs.SetInt("SaatKac", (int)GunveSaat.saat);
	}
	
	public void Statsapp()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("Games");
		EncryptedPlayerPrefs.SetInt("Exp", GameManager._Exp);
		EncryptedPlayerPrefs.SetInt("SaatKac", (int)GunveSaat.saat);
	}
	
	public void HireCalisanPage()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("Freelancers");
	}
	
	public void MiningPage()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("Mining");
	}
	
	/// <summary>
	/// Loads the same "Games" scene as Statsapp but saves nothing first.
	/// </summary>
	public void GameDev()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("Games");
	}
	
	public void Map()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("Map");
	}

	public void investSimdilikPage()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Application.LoadLevel("invest");
	}
	
	public void EgitimlerPage()
	{
		SoundManager.instance.RandomizeSfx(_click);
		Egitimler.SetActive(true);
		LeaderBoard.SetActive(false);
		BackgroundAktif.Aktif = true;
	}

	public void MenuBut()
	{
		SoundManager.instance.RandomizeSfx(_click);
		BackgroundAktif.Aktif = true;
        Menu.SetActive(true);
	}

    /// <summary>
    /// Turns the background on and hides the three panels without showing one itself.
    /// </summary>
    public void BoosterOpen()
    {
		SoundManager.instance.RandomizeSfx(_click);
		BackgroundAktif.Aktif = true;
        Egitimler.SetActive(false);
        LeaderBoard.SetActive(false);
        Menu.SetActive(false);	
    }

	public void ShopOpen()
	{
		SoundManager.instance.RandomizeSfx(_click);
		// The shoptiklandi flag is stored after the scene load call, within the same click.
		Application.LoadLevel("eShop");
		EncryptedPlayerPrefs.SetInt("shoptiklandi", 1);
	}

	public void TimerOpen()
	{
		// At the top day speed (ZmnTommy 4, as GunUpgrade caps it) this does nothing, not even the click sound.
		if(EncryptedPlayerPrefs.GetInt("ZmnTommy") != 4)
		{	
			SoundManager.instance.RandomizeSfx(_click);
			BackgroundAktif.Aktif = true;
			Egitimler.SetActive(false);
			LeaderBoard.SetActive(false);
			Menu.SetActive(false);
		}	
	}
}
