/*
 * Runs a pay-per-tap dance scene. Each DansClick that can afford 50 of GameManager._Para starts a
 * dance burst, and Update switches scene objects between an idle set and a dancing set as
 * dansediyor flips. A tap keeps dansediyor true for 0.5 seconds of Update time, so rapid taps hold
 * the dance and speed up the _insanlar animator; when taps stop, Update restores the idle set.
 * Start launches staggered coroutines that attach hand objects, whose children replace sagalev,
 * solalev, _eff1 and _eff2. A roll in OdulLotto lets Update call OdulVer, which grants one random
 * reward and then locks rewards for two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI; 

public class DansManager : MonoBehaviour {
	public AudioClip _comeon;
	public AudioClip _yougot;
	public AudioClip _yes;
	public AudioClip _wopie;
	public GameObject kiz1;
	public GameObject kiz2;
	public GameObject kiz1dans2;
	public GameObject kiz2dans2;
	public GameObject _Guides;
	public ParticleSystem people;
	public GameObject insanlar;
	public ParticleSystem _eff1;
	public ParticleSystem _eff2;
	float canvashizi;
	bool dansediyor;
	int click=0;
	float timerchecker;
	public Animator _insanlar;
	public GameObject _kalabalik;
	public GameObject silah1;
	public GameObject silah2;
	public GameObject button;
	public GameObject Canvas;
	RectTransform _character;
	public GameObject sagalev;
	public GameObject solalev;
	public GameObject kutualev;
	public GameObject kutualev2;
	public GameObject diskomuzik;
	bool odul;
	int OdulLotto;
	public GameObject _OdulRp;
	public GameObject _OdulQr;
	public GameObject _OdulBtc;

	GameObject _silahSol;
	GameObject _silahSag;
	GameObject _SagEl;
	GameObject _SolEl;
	Animator _anim;
	float silahtimer;
	public Text _guide1;
	public Text _guide2;
	
	/// <summary>
	/// Puts the scene in its idle state with crowd emission off. The coroutines are timed so that
	/// FindHands (done after about 0.7 s) sets _SagEl and _SolEl before the attachments at 1 s and
	/// 1.2 s use them. The guide is shown only while the saved "GuideTaken5" is 0.
	/// </summary>
	void Start () {
		kiz1.SetActive(true);
		kiz2.SetActive(true);
		kiz1dans2.SetActive(false);
		kiz2dans2.SetActive(false);
		ParticleSystem.EmissionModule em = people.emission;
		em.enabled = false;
		insanlar.SetActive(false);
		_kalabalik.SetActive(false);
		Canvas.GetComponent<Animator>().enabled = false;
		kutualev.SetActive(false);
		kutualev2.SetActive(false);
		StartCoroutine(FindHands());
		StartCoroutine(SagSilahGonder());
		StartCoroutine(SolSilahGonder());
		if (EncryptedPlayerPrefs.GetInt("GuideTaken5") == 0) {
			_guide1.text = Lang.Get.GuideDans1; _guide2.text = Lang.Get.GuideDans2;
			_Guides.SetActive(true);
		}
	}
	/// <summary>
	/// Each paid tap raises _insanlar speed by 0.02, up to about 7; starting from 1 that takes 300
	/// taps. Above 5 the kutualev objects appear. Above 6.7 sagalev and solalev appear and saat
	/// gains an extra 0.06, so each tap adds 0.12. Resetting silahtimer and timerchecker lets
	/// Update see a fresh tap.
	/// </summary>
	public void DansClick() {
		if (GameManager._Para >= 50) {
			click++;
			// The integer Random.Range excludes its upper bound, so this yields 1 to 100. Update
			// grants a reward above 65, so 35 of the 100 values (66 to 100) win.
			OdulLotto = Random.Range(1,101);

			silahtimer = 0;
			if (_insanlar.speed < 7f)
			{
			    _insanlar.speed = _insanlar.speed + 0.02f;
			}
			if (_insanlar.speed > 6.7f) {
				GunveSaat.saat = GunveSaat.saat + 0.06f;
				sagalev.SetActive(true);
				solalev.SetActive(true);
			}
			if (_insanlar.speed > 5f) {
				kutualev.SetActive(true);
				kutualev2.SetActive(true);
			}
			
			ParticleSystem.EmissionModule em1 = _eff1.emission;
			em1.enabled = true;

			ParticleSystem.EmissionModule em2 = _eff2.emission;
			em2.enabled = true;

			ParticleSystem.EmissionModule em3 = people.emission;
			em3.enabled = true;

			GunveSaat.saat = GunveSaat.saat + 0.06f;
			GameManager._Para = GameManager._Para - 50;
			timerchecker = 0;
			dansediyor = true;
		}
		else {
			// Without enough money, only info message 7 and the _comeon sound result, and no state
			// changes.
			infoManager.information(7);
			SoundManager.instance.RandomizeSfx (_comeon);
		}
	}
	public void Diskocikis() {
		Destroy(diskomuzik);
		Application.LoadLevel ("Sahne");
	}

	/// <summary>
	/// The odul flag blocks repeat rewards. Random.Range(1,4) yields 1 to 3, so exactly one branch
	/// runs: 1 crystal saved as "CRYSTAL", 3 coupons as "tarlaQ", or 7 reputation as "KarmaRp".
	/// </summary>
	void OdulVer() {
		if (!odul) {
			int _odulindex = Random.Range(1,4);
			odul = true;
			if (_odulindex == 1) {
				_OdulBtc.SetActive(true);
				GameManager._Crystal++;
				EncryptedPlayerPrefs.SetInt ("CRYSTAL", GameManager._Crystal);
			}

			if (_odulindex == 2) {
				_OdulQr.SetActive(true);
				GameManager._Coupon = GameManager._Coupon + 3;
				EncryptedPlayerPrefs.SetString ("tarlaQ", GameManager._Coupon.ToString ());
			}

			if (_odulindex == 3) {
				_OdulRp.SetActive(true);
				GameManager._Reputation = GameManager._Reputation + 7;
				EncryptedPlayerPrefs.SetString ("KarmaRp", GameManager._Reputation.ToString ());
			}

			SoundManagerDisco.instance.RandomizeSfx (_wopie);
			StartCoroutine(_OdulFalse());
		}
	}

/// <summary>
/// Hides all three reward objects, whichever one was shown, and re-enables rewards after 2 seconds.
/// </summary>
IEnumerator _OdulFalse () {
yield return new WaitForSeconds (2f);
odul = false;
_OdulBtc.SetActive(false);
_OdulQr.SetActive(false);
_OdulRp.SetActive(false);
}
	/// <summary>
	/// The character is found by name from the saved "AktifChar" index; index 2 gives
	/// "MainKarakter2". It is then set to Dansidle and placed at (0, 32, 0).
	/// </summary>
	IEnumerator FindHands() {
		yield return new WaitForSeconds(0.2f);
		_anim = GameObject.Find("MainKarakter"+EncryptedPlayerPrefs.GetInt("AktifChar")).GetComponent<Animator>();
		yield return new WaitForSeconds(0.5f);
		_SagEl = GameObject.Find("SagEl").gameObject;
		_SolEl = GameObject.Find("SolEl").gameObject;
		_anim.SetBool("Dansidle", true);
		_character = _anim.gameObject.GetComponent<RectTransform>();
		_character.anchoredPosition3D = new Vector3(0f, 32f, 0);
	}

	/// <summary>
	/// The code depends on the prefab's child order: child 0 becomes sagalev and child 1's
	/// ParticleSystem becomes _eff1. Both start off, so nothing shows until a tap enables them.
	/// </summary>
	IEnumerator SagSilahGonder() {
		yield return new WaitForSeconds(1f);
		_silahSag = Resources.Load<GameObject> ("Dans/dollargunSagEl");
		GameObject _silahsagda = Instantiate (_silahSag, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		_silahsagda.transform.SetParent (_SagEl.transform);
		_silahsagda.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(9.7f, -54.3f, 0f);
		_silahsagda.transform.localScale = new Vector2 (1.17f, 1.17f);
		_silahsagda.transform.eulerAngles = new Vector3 (0f, 0f, 0f);
		silah1 = _silahsagda;
		sagalev = _silahsagda.transform.GetChild (0).gameObject;
		_eff1 = _silahsagda.transform.GetChild (1).GetComponent<ParticleSystem> ();
		ParticleSystem.EmissionModule em = _eff1.emission;
		em.enabled = false;
		sagalev.SetActive(false);

	}

	IEnumerator SolSilahGonder() {
		yield return new WaitForSeconds(1.2f);
		_silahSol = Resources.Load<GameObject> ("Dans/dollargunSolEl");
		GameObject _silahsolda = Instantiate(_silahSag, new Vector3(0f, 0f, 0f), Quaternion.identity);
		_silahsolda.transform.SetParent (_SolEl.transform);
		_silahsolda.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(-23.1f, -56.3f, 0f);
		// The negative x scale mirrors the object for the left hand.
		_silahsolda.transform.localScale = new Vector2 (-1.17f, 1.17f);
		_silahsolda.transform.eulerAngles = new Vector3 (0f, 0f, 0f);
		silah2 = _silahsolda;
		solalev = _silahsolda.transform.GetChild (0).gameObject;
		_eff2 = _silahsolda.transform.GetChild (1).GetComponent<ParticleSystem> ();
		ParticleSystem.EmissionModule em = _eff2.emission;
		em.enabled = false;
		solalev.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		// OdulLotto is not cleared after use, so the roll from the most recent tap keeps counting.
		// If dancing continues past the 2-second lock with a winning roll, another reward follows.
		if (dansediyor && OdulLotto > 65 && !odul) {
			OdulVer();
		}
		timerchecker = timerchecker + Time.deltaTime;
		silahtimer = silahtimer + Time.deltaTime;
		// Half a second without a tap ends the dance: money is saved under "YeniPara", _comeon
		// plays and the music drops to 0.2.
		if (timerchecker > 0.5f && dansediyor) {
			dansediyor = false;
			EncryptedPlayerPrefs.SetString ("YeniPara", GameManager._Para.ToString ());
			SoundManagerDisco.instance.RandomizeSfx (_comeon);
			SoundManagerDisco.instance.musicSource.volume = 0.2f;
				}
		// Checking against 0.6 keeps _yougot from replaying every frame once high speed sets that
		// volume.
		if (_insanlar.speed > 5f && dansediyor && SoundManagerDisco.instance.musicSource.volume != 0.6f) {
			SoundManagerDisco.instance.RandomizeSfx (_yougot);
			SoundManagerDisco.instance.musicSource.volume = 0.6f;

		}
				// kiz1 being active marks the idle state, so this swap runs only on the first
				// dancing frame.
				if (dansediyor && kiz1.activeSelf) {
			SoundManagerDisco.instance.musicSource.volume = 0.5f;
			_anim.SetBool("Danspara", true);
			kiz1.SetActive(false);
			kiz2.SetActive(false);
			kiz1dans2.SetActive(true);
			kiz2dans2.SetActive(true);
			insanlar.SetActive(true);
			button.SetActive(false);
			silah1.SetActive(true);
			silah2.SetActive(true);
			Canvas.GetComponent<Animator>().enabled = true;
					SoundManagerDisco.instance.RandomizeSfx (_yes);
			_kalabalik.SetActive(true);
			canvashizi = Canvas.transform.localScale.x;
		}
		// Runs once when the dance ends and resets the animator speed to 1, so the built-up speed
		// is lost.
		if (!dansediyor && !kiz1.activeSelf) {
			_kalabalik.SetActive(false);
			ParticleSystem.EmissionModule em1 = _eff1.emission;
			em1.enabled = false;
			ParticleSystem.EmissionModule em2 = _eff2.emission;
			em2.enabled = false;
			ParticleSystem.EmissionModule em3 = people.emission;
			em3.enabled = false;
			_anim.SetBool("Danspara", false);
			kiz1.SetActive(true);
			kiz2.SetActive(true);
			kiz1dans2.SetActive(false);
			kiz2dans2.SetActive(false);
			insanlar.SetActive(false);
			sagalev.SetActive(false);
			solalev.SetActive(false);
			kutualev.SetActive(false);
			kutualev2.SetActive(false);
			button.SetActive(true);
			Canvas.GetComponent<Animator>().enabled = false;
			_insanlar.speed = 1f;
		}
		// While idle, the Canvas shrinks by 0.003 per frame until its x scale reaches 1; from 1.3
		// that takes 100 frames.
		if (Canvas.transform.localScale.x > 1f && !dansediyor) {
			canvashizi = Canvas.transform.localScale.x;
			canvashizi = canvashizi - 0.003f;
			Canvas.transform.localScale = new Vector2(canvashizi, canvashizi);
		}
		// The weapons hide 2.1 s after the last paid tap.
		if (silahtimer > 2.1f && !dansediyor) {
			silah1.SetActive(false);
			silah2.SetActive(false);
		}
	}
}
