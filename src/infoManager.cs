/*
 * Shows on-screen notifications one at a time. Callers pass a code to information, which
 * increments a counter and stores the code. Update sees the counter pass the last shown value and,
 * while busy is false and notifications are on, shows one. Checker picks the text and sound for
 * that code, and Createinfo spawns a prefab under this object to display it. busy stays true after
 * a spawn until other code clears it, and calls made before the next spawn fold into one
 * notification showing the latest code.
 */
using UnityEngine;
using UnityEngine.UI;

public class infoManager : MonoBehaviour {

	public static int infoNum;
	public static bool busy;//bu bildirim gosterilirken tekrar yenisi uretmemek icin
	static public int bugunku_info;
	/// <summary>
	/// Counter value already shown; Update compares it with bugunku_info to detect new requests.
	/// </summary>
	public static int eskiinfo;
	public static string ekstra;
	private string infoText;		
public static bool info_on;
	GameObject infoobj;
	

	AudioClip _info,_money,_warning,_levelup;
	// Use this for initialization
	void Start ()
	{
		busy = false;
		_info = Resources.Load<AudioClip>("music/info");
		_money = Resources.Load<AudioClip>("music/money");
		_warning = Resources.Load<AudioClip>("music/warning");
		_levelup = Resources.Load<AudioClip>("music/levelup");
		// A stored value of zero turns notifications on; any other value turns them off.
		if (EncryptedPlayerPrefs.GetInt("infover") == 0) {
			info_on = true;
		} else {
			info_on = false;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Example: eskiinfo is 3 and two calls raise bugunku_info to 5; one notification is
		// created, eskiinfo becomes 5, and busy blocks the next until cleared.
		if (bugunku_info > eskiinfo && !busy && info_on) {
			Createinfo ();
			eskiinfo = bugunku_info;
			busy = true;
		}
	}


	//artırıyorum
	public static void information(int infonum)
	{
		// When notifications are off the request is dropped, not queued, so nothing appears if
		// they are turned on later.
		if (info_on) {
			bugunku_info++;
			infoNum = infonum;
		}
	}

	//bilgiyi göster.
	void Createinfo()
	{
		// Checker must run first because it sets infoText, which the label below reads.
		Checker ();
		infoobj = Resources.Load<GameObject>("info/info");
		GameObject ins = Instantiate(infoobj, new Vector3(0,0,0),Quaternion.identity);
		// The zero position and 0.79 scale are set after parenting so they apply relative to this
		// object.
		ins.transform.SetParent (gameObject.transform);
		ins.transform.GetChild(0).GetComponent<Text> ().text = infoText;
		ins.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,0f);
		ins.transform.localScale = new Vector2(0.79f,0.79f);
	}

	//Notificationlar Bölümü
	void Checker()
	{
		// A code with no case, such as 0, keeps the previous infoText and plays no sound.
		switch (infoNum) {

		case 23:
			infoText = "$" + investSystem.parainfo.ToString ().formatStringWithDot() + " " + Lang.Get.Bildirim20;
			SoundManager.instance.CashSound (_money);

			// parainfo is reset after it is reported, so the next report starts from zero.
			investSystem.parainfo = 0;
			break;

		case 22:
			infoText =  Lang.Get.Bildirim22 + "-$" + EncryptedPlayerPrefs.GetInt("GunlukHarcananHire");
			SoundManager.instance.RandomizeSfx (_warning);
			break;

		case 21:
			infoText = Lang.Get.Bildirim21;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 20:
			infoText = "$" + investSystem.lastcollected.ToString ().formatStringWithDot () + " " + Lang.Get.Bildirim20;
			SoundManager.instance.CashSound (_money);
			break;

		case 19:
			infoText = Lang.Get.Bildirim19;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 18:
			infoText = MiningManager.lastcollectedbtc.ToString () + " " + Lang.Get.Bildirim18;
			SoundManager.instance.RandomizeSfx (_info);
			break;
		case 17:
			infoText = Lang.Get.Bildirim17;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 16:
			infoText = Lang.Get.Bildirim16;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 15:
			infoText = Lang.Get.Bildirim15 ;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 14:
			infoText = Lang.Get.Bildirim14;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 13:
			infoText = Lang.Get.Bildirim13;
			SoundManager.instance.RandomizeSfx (_info);
			break;
	
		case 12:
			infoText = Lang.Get.Bildirim12;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 11:
			infoText = Lang.Get.Bildirim11;
			SoundManager.instance.RandomizeSfx (_warning);
			break;
			 
		case 10:
			infoText = Lang.Get.Bildirim10;
			SoundManager.instance.RandomizeSfx (_info);
			break;
		 
		case 9:
			infoText = Lang.Get.Bildirim9;
			SoundManager.instance.CashSound (_levelup);
			break;
		 	
		case 8:
			infoText = Lang.Get.Bildirim8;
			SoundManager.instance.RandomizeSfx (_warning);
			break;

		case 7:
			infoText = Lang.Get.Bildirim7;
			SoundManager.instance.RandomizeSfx (_warning);
			break;
		 	 
		case 6:
			infoText = Lang.Get.Bildirim6 + " -$" + EncryptedPlayerPrefs.GetInt("SpamParasi").formatStringWithDot ();
			SoundManager.instance.RandomizeSfx (_warning);
			break;
		 
		case 5:
			infoText = Lang.Get.Bildirim5	+ " $$$" +EncryptedPlayerPrefs.GetInt("SpamParasi").formatStringWithDot();
			SoundManager.instance.RandomizeSfx (_info);
			break;

		 
		case 4:
			infoText = Lang.Get.Bildirim4;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 3:
			infoText = Lang.Get.Bildirim3;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 2:
			infoText = Lang.Get.Bildirim2;
			SoundManager.instance.RandomizeSfx (_info);
			break;

		case 1:
			infoText = Lang.Get.Bildirim1 + " $" + EncryptedPlayerPrefs.GetInt("SonisParasi").ToString().formatStringWithDot();
			SoundManager.instance.CashSound (_money);
			break;

		}
	}
}
