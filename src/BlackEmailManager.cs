/*
 * Builds one hack-offer mail in the inbox from a random roll and handles the player's answer.
 * Start rolls sanspayi, picks a required level near the player's, wires the child widgets and
 * buttons, and fills the title and reward from that roll. Update keeps the accept button usable
 * only while no job is taken and the mail's level is within reach. Accepting saves the job, counts
 * a hack and may send the player to jail, while declining shows a neighbouring mail and destroys
 * this one. Both answers lower Emailinbox.HackSayisi and persist it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class BlackEmailManager : MonoBehaviour {

	private Text Gonderen;
	private Text _baslik;					//mail basligi
	private Text Yazi;						//mail yazi
	private Text _level;					//level gereksinimi
	private Text _Reward;					//ödül
	private Text _Deadline;					//deadline
	private Text yestext;
	private Text notext;
	private int thisemail;
	private int parasi;						//ödül
	private int parasiupgile;
	public Button yes;						//kabul-red butonları
	public Button no;
	private int Level;						//level
	private int randomizeleveller;
	private Button close;
	private GameObject SagSol;
	private int _gunler;					//deadline
	private bool alindi;
	private int baslik;
	private int sanspayi;
	public Emailinbox _inbox;
	private AudioClip _click;

	public int emailid;
	public int emailtype;

	/// <summary>
	/// Above level 3 the mail's required level varies around the player's level; at level 3 or
	/// below it equals the player's level.
	/// </summary>
	void Start () {
		if (GameManager._Level > 3)
		{
			LevelFinder();
		}
		else
		{
			Level = GameManager._Level;
		}
		
		// Random.Range with ints excludes the upper bound, so sanspayi is 1 to 99; it feeds both
		// the title suffix and the reward.
		sanspayi = UnityEngine.Random.Range(1, 100);
		
		//objelerin ataması
		gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
		// Children are looked up by position, so the prefab must keep this order: sender, title,
		// body, yes, no, close, level, reward.
		Gonderen = (Text)transform.GetChild(0).GetComponent("Text");
		_baslik = (Text)transform.GetChild(1).GetComponent("Text");
		Yazi = (Text)transform.GetChild(2).GetComponent("Text");
		yes = (Button)transform.GetChild(3).GetComponent("Button");
		no = (Button)transform.GetChild(4).GetComponent("Button");
		close = (Button)transform.GetChild(5).GetComponent("Button");
		_level = (Text)transform.GetChild(6).GetComponent("Text");
		_Reward = (Text)transform.GetChild(7).GetComponent("Text");
		_inbox = transform.parent.gameObject.GetComponent<Emailinbox>();
		_click = Resources.Load<AudioClip>("music/click");
		yes.onClick.AddListener(YesClick);
		no.onClick.AddListener(NoClick);
		close.onClick.AddListener(CloseClick);

		baslik = UnityEngine.Random.Range(1, 8);
		Baslikbul();
		
		GunAyarla();
		// Paraayarla must run after the sanspayi roll, because the reward is derived from it.
		Paraayarla();

		Yazi.text = Lang.Get.BlackMaili_1_Yazi;
		_level.text = "+429!SO!S";
		_Reward.text = "$" + parasiupgile.ToString().formatStringWithDot();

		// A persisted counter gives each new mail the next id, read, incremented and written back
		// once per Start.
		emailid = EncryptedPlayerPrefs.GetInt("SavedMailsid");
		emailid++;
		EncryptedPlayerPrefs.SetInt("SavedMailsid", emailid);

	}

	private void LevelFinder()
	{
		// Integer Range(-1, 2) yields -1, 0 or 1, so at player level 5 the mail needs level 4, 5
		// or 6.
		randomizeleveller = UnityEngine.Random.Range(-1, 2);
		Level = GameManager._Level + randomizeleveller;
	}

	void Update ()
	{

		if(GameManager.isAlindimi)
		{
			yes.interactable = false;
		}
		// A mail above the player's level blocks acceptance but can still be declined.
		if(Level > GameManager._Level)
		{
			yes.interactable = false;
			no.interactable = true;
		}
		if (!GameManager.isAlindimi && Level <= GameManager._Level)
		{
			yes.interactable = true;
			no.interactable = true;
		}
	}	

	private void YesClick()
	{
		// Both flags must be false, so only one job can be held at a time; otherwise the click
		// does nothing.
		if (GameManager.isAlindimi == false)
		{
		if(GameManager.EmailAlindimi == false)
		{
			
			alindi = true;
			GameManager._Basvurulan_is = EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru") + 1;
			EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", ilanManager.yapilanbasvuru);
			EncryptedPlayerPrefs.SetInt("YapilanToplamBasvuru", GameManager._Basvurulan_is);	
			EncryptedPlayerPrefs.SetInt("SonisParasi", parasiupgile);
			EncryptedPlayerPrefs.SetInt("SonisUniti", parasi);
			EncryptedPlayerPrefs.SetString("SonBaslik", _baslik.text.ToString());
			Emailinbox.HackSayisi -= 1;
			EncryptedPlayerPrefs.SetInt("HackMailSayisi", Emailinbox.HackSayisi);
			GameManager.isAlindimi = true;
			GameManager.EmailAlindimi = true;
			EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
			EncryptedPlayerPrefs.SetInt("EmailAlindimi", 1);
			Player.HackSkill = EncryptedPlayerPrefs.GetInt("HackSkill");
			Player.HackSkill += 10;
			BackgroundAktif.Aktif = false;
			// Destroy is delayed by 0.05 s, so the rest of this method still runs on this object.
			Destroy(gameObject, 0.05f);	
			SagSol = GameObject.Find("SagSol");
			SagSol.SetActive(false);


			EncryptedPlayerPrefs.SetInt("MailType", 7);
			EncryptedPlayerPrefs.SetInt("HackSkill", Player.HackSkill);
			GameManager.HackStat += 1;
			EncryptedPlayerPrefs.SetInt("HackStat", GameManager.HackStat);
			// With HackYakalanma at 0, the sixth accepted hack pushes HackStat past 5 and triggers
			// jail.
			if (GameManager.HackStat > 5 + EncryptedPlayerPrefs.GetInt("HackYakalanma"))
			{
				GameManager.injail = true;
				EncryptedPlayerPrefs.SetInt("inJail", 1);
				Application.LoadLevel("Hapishane");

				// The player loses a third of their money, for example 900 becomes 600, and the
				// new total is saved as a string.
				GameManager._Para = GameManager._Para - (GameManager._Para / 3d);
				EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
			}
			

			SoundManager.instance.RandomizeSfx(_click);

			}
		}
	}

	private void NoClick()
	{
		alindi = false;

		Emailinbox.HackSayisi -= 1;
		EncryptedPlayerPrefs.SetInt("HackMailSayisi", Emailinbox.HackSayisi);
		SagSol = GameObject.Find("SagSol");
		// thisemail is the index of the previous sibling, or -1 when this mail is the inbox's
		// first child.
		thisemail = gameObject.transform.GetSiblingIndex() - 1;
		// Being the only child means the inbox is now empty, so the arrows and the background are
		// turned off.
		if (_inbox.transform.childCount == 1)
		{
			BackgroundAktif.Aktif = false;
			SagSol = GameObject.Find("SagSol");
			SagSol.SetActive(false);
		}

		SoundManager.instance.RandomizeSfx(_click);

		if(thisemail == -1)
		{
			Destroy (gameObject);
			// Destroy takes effect at the end of the frame, so this mail still counts as child 0
			// and index 1 is the next mail.
			if (_inbox.transform.childCount > 1) _inbox.transform.GetChild(1).gameObject.SetActive(true);
		}


		if (thisemail != -1) 
			_inbox.transform.GetChild(thisemail).gameObject.SetActive (true);
		Destroy (gameObject);

	}

	/// <summary>
	/// Only the navigation and the background are hidden; the mail itself stays active.
	/// </summary>
	private void CloseClick()
	{
		SagSol = GameObject.Find("SagSol");
		SagSol.SetActive(false);
		BackgroundAktif.Aktif = false;
		GameManager.inboxopened = false;

		SoundManager.instance.RandomizeSfx(_click);
	}

	/// <summary>
	/// Waits 0.1 s, then deactivates this mail instead of destroying it.
	/// </summary>
	IEnumerator sonrayokol()
	{
		yield return new WaitForSeconds(0.1f);
		gameObject.SetActive(false);
	}
	
	void Baslikbul()
	{
		_baslik.text = "Very Deep Weeb / ##401" + sanspayi.ToString();
		emailtype = 7;
	}
	
	void GunAyarla()
	{
		_gunler = 666;
	}
	
	void Paraayarla()
	{
		// Uses GameManager._Level, not the mail's own Level: sanspayi 10 at level 2 gives 100 + 10
		// × 310 = 3200.
		parasi = 100 + (sanspayi * (GameManager._Level * 155));
		// Integer math: with parasi 3200 and a coupon value of 50, 6400 + 320000 / 200 = 8000,
		// which is the shown reward.
		parasiupgile = (parasi*2) + ((parasi*2)*CouponShopUi.MailEarningCouponYuzde) / 200;
	}
}
