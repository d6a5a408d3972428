/*
 * Each instance runs one buyable freelancer slot, picked by sirasi. All of the slot's progress is
 * saved in EncryptedPlayerPrefs under a key name plus sirasi. Start restores one of two states:
 * unbought, which shows the price, or bought, which reloads earnings, milestone and timer and
 * fetches the investKazancTek timer source. SatinAl spends GameManager._Para to buy the slot and
 * unlocks the next one. UpgradeYap raises the upgrade count, earnings and next price, and
 * MileStoneSet adds a bonus every 50 upgrades. Update enables the buttons by cash and repeats
 * UpgradeYap while the upgrade button is held.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using Facebook.Unity;

public class FreelancerSatinAl : MonoBehaviour {
	public int sirasi;
	public GameObject _satinalarea;
	public GameObject _upgradearea;
	public GameObject _locked;
	public long satisfiyati;
	public long upgradefiyati;
	public int ilkkazandirdigipara;
	double sonkazandirdigipara;
	private int milestone=50;
	public int upgradekac;
	double upgradeCash;
	double upgradeCashNow;
	double CashOfisText;
	double CashOfixTextYardimci;
	public string BuildaWhat;
	public float SetKazancTimer;
	public float NowKazanTimer;
	public Text _upgradefiyati;
	public Text _satinalmafiyati;
	public Text _upgradesayisi;
	public Text _anlikkazanc;
	public Text _second;
	public Text _isim2;
	public Slider _cashaktifSlider;
	public Slider _milstoneSlider;
	public FreelancerSatinAl _sonraki;
	investKazancTek _kazancsaniye;
	public GameObject stars;
	public GameObject Sonraacilacakalan;
	public bool sonrakiniac;
	bool alinmis;
	bool sirasikapat;
	bool baslangicatla;
	int kayitliserikac;
	public Animator _anim;
	public GameObject sinif1;
	public GameObject sinif2;
	public GameObject sinif3;
	public GameObject sinif4;
	public GameObject sinif5;
	Button _upgbtn;
	Button _satisbtn;
	bool btnbasildi;
	float btntimer;
	float btntimerCheck;
	void Start(){
		// Fixed child indices: the upgrade button is child 8 of child 0 and the buy button is
		// child 1 of child 1, so the prefab hierarchy must keep this layout.
		_upgbtn = transform.GetChild (0).transform.GetChild (8).GetComponent<Button> ();
        _satisbtn = transform.GetChild (1).transform.GetChild (1).GetComponent<Button> ();
		_anim = gameObject.GetComponent<Animator> ();
		_isim2.text = BuildaWhat;
        upgradekac = EncryptedPlayerPrefs.GetInt ("OfisUpgradeKacNum" + sirasi.ToString());
		// A purchase flag of 0 means the slot has not been bought.
		if (EncryptedPlayerPrefs.GetInt ("OfisSatinAlindimiNum" + sirasi.ToString ()) == 0) {
			// This runs before sonkazandirdigipara is assigned, so the second term uses the
			// field's starting 0. The first term is long arithmetic, so it divides by 6 as whole
			// numbers: with upgradefiyati 100 and upgradekac 1 it gives 16.
			upgradeCash = upgradefiyati * upgradekac / 6 + sonkazandirdigipara * upgradekac / 42 / sirasi;
			sonkazandirdigipara = ilkkazandirdigipara;
			// Saves the starting milestone of 50, so a reload after buying reads a valid
			// milestone.
			EncryptedPlayerPrefs.SetInt ("OfisMileStone" + sirasi.ToString (),milestone);
			NowKazanTimer = SetKazancTimer;
			_upgradearea.SetActive (false);
			_satinalarea.SetActive (true);
            // The following ifs are not exclusive, so the largest matching suffix wins. Exactly
            // 1000000 stays unshortened, and each suffix branch keeps only the first five
            // characters of the formatted text.
            if (satisfiyati <= 1000000)
            {
                _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString());
            }
            if (satisfiyati > 1000000)
            {
             _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "M";
            }
            if (satisfiyati > 1000000000)
            {
             _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "B";
            }
            if (satisfiyati > 1000000000000)
            {
             _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "T";
            }    
        } else {
			sonkazandirdigipara = double.Parse (EncryptedPlayerPrefs.GetString ("OfisKazanclariNum" + sirasi.ToString ()));
			alinmis = true;
			milestone = EncryptedPlayerPrefs.GetInt ("OfisMileStone" + sirasi.ToString ());
			// Stored base timer minus the FasterCollect percentage: a base of 60 with 20 gives 60
			// - 60*20/100 = 48. The keys built without ToString give the same text, because string
			// concatenation converts sirasi.
			NowKazanTimer = EncryptedPlayerPrefs.GetFloat ("OfisEnsnMaxKac" + sirasi.ToString ()) - EncryptedPlayerPrefs.GetFloat ("OfisEnsnMaxKac" + sirasi) * EncryptedPlayerPrefs.GetInt ("OfisYardimcimFasterCollect" + sirasi) / 100;
			_cashaktifSlider.maxValue = NowKazanTimer;
			_milstoneSlider.maxValue = 50;
			// Progress inside the current block of 50 upgrades: with upgradekac 73 and milestone
			// 100 the slider shows 23 of 50.
			_milstoneSlider.value = upgradekac-milestone+50;
			_upgradearea.SetActive (true);
			_satinalarea.SetActive (false);
			_locked.SetActive (false);
			OpenStars ();
			// Recomputed here because sonkazandirdigipara has just been loaded.
			upgradeCash = upgradefiyati * upgradekac / 6 + sonkazandirdigipara * upgradekac / 42 / sirasi;
			StartCoroutine (KazancSaniyeCekimi ());
			TextCek ();
			Sonrakiniac ();
			kayitliserikac = EncryptedPlayerPrefs.GetInt ("FreelancerSinif" + sirasi.ToString ());
			FreelancerAyarla ();
		}
		// Runs for bought and unbought slots alike, so lock states are set on every load.
		SiraKontroluStart ();
        EventButtons();
    }
    /// <summary>
    /// Adds press and release entries to the upgrade button's EventTrigger so Update can repeat
    /// upgrades while the button is held. The button must carry an EventTrigger component.
    /// </summary>
    void EventButtons()
    {
        var upgrade = _upgbtn.GetComponent<EventTrigger>();
        var upgradeObj = new EventTrigger.Entry();
        upgradeObj.eventID = EventTriggerType.PointerDown;
        upgradeObj.callback.AddListener((data) => { OnPointerDown((PointerEventData)data); });
        upgrade.triggers.Add(upgradeObj);
        var upgradeOn = _upgbtn.GetComponent<EventTrigger>();
        var upgradeOnObj = new EventTrigger.Entry();
        upgradeOnObj.eventID = EventTriggerType.PointerUp;
        upgradeOnObj.callback.AddListener((data) => { OnPointerUp((PointerEventData)data); });
        upgradeOn.triggers.Add(upgradeOnObj);
    }
	/// <summary>
	/// Only ever shows Sonraacilacakalan, when the flag is set and the slot is bought; it never
	/// hides it.
	/// </summary>
	void Sonrakiniac(){
		if (sonrakiniac && alinmis) {
			Sonraacilacakalan.gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Slot 15 has no successor. For the others, buying plays the next slot's unlock animation and
	/// hides its lock after 1 s.
	/// </summary>
	void SiraKontrolu(){
		if (sirasi != 15 && alinmis) {
            _sonraki._anim.SetBool("KilitAc", true);
            StartCoroutine (KilitAcNow ());
		}			
	}
	/// <summary>
	/// At load the next slot's lock is hidden at once, without animation, and slot 1 is always
	/// unlocked.
	/// </summary>
	void SiraKontroluStart(){
		if (sirasi != 15){
			if(alinmis){ 
				_sonraki._locked.SetActive (false);
			}
			if(sirasi==1){
				_locked.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Shows exactly one of the five class visuals for values 0 to 3, and sinif5 for 4 and above. A
	/// negative value changes none of them.
	/// </summary>
	void FreelancerAyarla(){
		if (kayitliserikac == 0) {
			sinif1.SetActive (true);
			sinif2.SetActive (false);
			sinif3.SetActive (false);
			sinif4.SetActive (false);
			sinif5.SetActive (false);
		}
		if (kayitliserikac == 1) {
			sinif1.SetActive (false);
			sinif2.SetActive (true);
			sinif3.SetActive (false);
			sinif4.SetActive (false);
			sinif5.SetActive (false);
		}
		if (kayitliserikac == 2) {
			sinif1.SetActive (false);
			sinif2.SetActive (false);
			sinif3.SetActive (true);
			sinif4.SetActive (false);
			sinif5.SetActive (false);
		}
		if (kayitliserikac == 3) {
			sinif1.SetActive (false);
			sinif2.SetActive (false);
			sinif3.SetActive (false);
			sinif4.SetActive (true);
			sinif5.SetActive (false);
		}
		if (kayitliserikac >= 4) {
			sinif1.SetActive (false);
			sinif2.SetActive (false);
			sinif3.SetActive (false);
			sinif4.SetActive (false);
			sinif5.SetActive (true);
		}
	}
	IEnumerator KilitAcNow(){
		yield return new WaitForSeconds (1);
		_sonraki._locked.SetActive (false);
	}
	IEnumerator AnahtarVerNow(){
		yield return new WaitForSeconds (1);
		_satinalarea.SetActive (false);
	}
	/// <summary>
	/// The delay is staggered by slot: slot 3 waits 0.4 s. The slot then looks up child sirasi of
	/// "OfisFreelancers", and baslangicatla keeps Update from reading _kazancsaniye before it is
	/// found.
	/// </summary>
	IEnumerator KazancSaniyeCekimi(){
		yield return new WaitForSeconds (sirasi * 0.1f + 0.1f);
		_kazancsaniye = GameObject.Find ("OfisFreelancers").transform.GetChild (sirasi).GetComponent<investKazancTek> ();
		baslangicatla = true;
	}
	/// <summary>
	/// Works only when the slot is affordable and not yet bought, so a second call does nothing.
	/// </summary>
	public void SatinAl () {
		if (GameManager._Para >= satisfiyati && alinmis==false) {
			GameManager._Para = GameManager._Para - satisfiyati;
			EncryptedPlayerPrefs.SetString ("YeniPara", GameManager._Para.ToString ());
			upgradekac = 1;
            EncryptedPlayerPrefs.SetInt ("OfisUpgradeKacNum" + sirasi.ToString (), upgradekac);
			EncryptedPlayerPrefs.SetString ("OfisKazanclariNum" + sirasi.ToString (), ilkkazandirdigipara.ToString());
			// Uses sonkazandirdigipara set in Start's unbought branch: upgradefiyati 120,
			// ilkkazandirdigipara 10 and sirasi 2 give 20 + 10/42/2 ≈ 20.12.
			upgradeCash = upgradefiyati * upgradekac / 6 + sonkazandirdigipara * upgradekac / 42 / sirasi;
			EncryptedPlayerPrefs.SetString ("OfisUpgradeCashNum" + sirasi.ToString (), upgradeCash.ToString ());
			EncryptedPlayerPrefs.SetInt ("OfisSatinAlindimiNum" + sirasi.ToString (),1);
			EncryptedPlayerPrefs.SetFloat ("OfisEnsnMaxKac" + sirasi.ToString (),SetKazancTimer);
			GameManager.AcilanToplamOfis+=1;
            // 80 reputation plus its coupon percentage: a bonus of 25 gives 80 + 20.
            GameManager._Reputation = GameManager._Reputation + 80+80* CouponShopUi.reputationEarningCouponYuzde/100;
			EncryptedPlayerPrefs.SetString ("KarmaRp", GameManager._Reputation.ToString());
            CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon + 80 + 80 * CouponShopUi.couponEarningCouponYuzde / 100;
			EncryptedPlayerPrefs.SetInt ("alinacakCouponSays", CouponShopUi.alinacakCoupon);
			EncryptedPlayerPrefs.SetInt ("AcilanToplamOfis", GameManager.AcilanToplamOfis);
			_anim.SetBool ("AnahtarAc", true);
			// The purchase panel is hidden only after the key animation has had 1 s.
			StartCoroutine (AnahtarVerNow ());
			_upgradearea.SetActive (true);
			TextCek ();
			alinmis = true;
			_milstoneSlider.maxValue = 50;
			_milstoneSlider.value = upgradekac-milestone+50;
			// NowKazanTimer still holds SetKazancTimer from Start, without the FasterCollect cut
			// that the bought branch applies on reload.
			_cashaktifSlider.maxValue = NowKazanTimer;
			StartCoroutine (KazancSaniyeCekimi ());
			Sonrakiniac ();
			SiraKontrolu ();
			// Raises the shared unlock count that Freelancers3luSets uses to size its list.
			if (sonrakiniac) {
				Freelancers3luSets.AcilanToplamKilit += 1;
				EncryptedPlayerPrefs.SetInt ("AcilanToplamFreelancerKilidi", Freelancers3luSets.AcilanToplamKilit);
			}
		}
	}
	/// <summary>
	/// There is no bought check here; Update calls this only for bought slots.
	/// </summary>
	public void UpgradeYap () {
		if (GameManager._Para >= upgradeCash) {
			GameManager._Para = GameManager._Para - upgradeCash;
			EncryptedPlayerPrefs.SetString ("YeniPara", GameManager._Para.ToString ());
			upgradekac+=1;
            EncryptedPlayerPrefs.SetInt ("OfisUpgradeKacNum" + sirasi.ToString (), upgradekac);
			// Whole-number arithmetic before the add: ilkkazandirdigipara 10 at upgradekac 2 adds
			// 20/8 = 2.
			sonkazandirdigipara = sonkazandirdigipara + ilkkazandirdigipara * upgradekac / 8;
			EncryptedPlayerPrefs.SetString ("OfisKazanclariNum" + sirasi.ToString (),sonkazandirdigipara.ToString());
			// Computed before MileStoneSet, so a milestone's doubled earnings raise the price only
			// from the next upgrade.
			upgradeCash = upgradefiyati * upgradekac / 6 + sonkazandirdigipara * upgradekac / 42 / sirasi;
			EncryptedPlayerPrefs.SetString ("OfisUpgradeCashNum" + sirasi.ToString (),upgradeCash.ToString());

			MileStoneSet ();
			TextCek ();

			GameManager._Reputation = GameManager._Reputation + 10+10* CouponShopUi.reputationEarningCouponYuzde/100;
			EncryptedPlayerPrefs.SetString ("KarmaRp", GameManager._Reputation.ToString());
            CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon + 10 + 10 * CouponShopUi.couponEarningCouponYuzde / 100;
			EncryptedPlayerPrefs.SetInt ("alinacakCouponSays", CouponShopUi.alinacakCoupon);
			// Set after MileStoneSet, so reaching 50 advances milestone to 100 and the slider
			// restarts at 0.
			_milstoneSlider.value = upgradekac-milestone+50;
		}
	}
	/// <summary>
	/// Fires at most once per call, when the count reaches milestone. The saved base timer drops
	/// 10% and compounds: 60, then 54, then 48.6. The FasterCollect percentage is taken only from
	/// the value in memory, earnings double, and the class visual advances.
	/// </summary>
	void MileStoneSet(){
		if (upgradekac >= milestone) {
			NowKazanTimer = EncryptedPlayerPrefs.GetFloat ("OfisEnsnMaxKac" + sirasi.ToString ());
			NowKazanTimer -= EncryptedPlayerPrefs.GetFloat ("OfisEnsnMaxKac" + sirasi.ToString ()) * 0.1f;
			EncryptedPlayerPrefs.SetFloat ("OfisEnsnMaxKac" + sirasi.ToString (), NowKazanTimer);
			NowKazanTimer -= NowKazanTimer * EncryptedPlayerPrefs.GetInt ("OfisYardimcimFasterCollect" + sirasi) / 100;
			milestone += 50;
			sonkazandirdigipara = sonkazandirdigipara + sonkazandirdigipara;
			EncryptedPlayerPrefs.SetString ("OfisKazanclariNum" + sirasi.ToString(),sonkazandirdigipara.ToString());
			EncryptedPlayerPrefs.SetInt ("OfisMileStone" + sirasi.ToString (),milestone);
			GameManager._Reputation = GameManager._Reputation + 500+500* CouponShopUi.reputationEarningCouponYuzde/100;
			EncryptedPlayerPrefs.SetString ("KarmaRp", GameManager._Reputation.ToString());
            CouponShopUi.alinacakCoupon = CouponShopUi.alinacakCoupon + 200 + 200 * CouponShopUi.couponEarningCouponYuzde / 100;
			EncryptedPlayerPrefs.SetInt ("alinacakCouponSays", CouponShopUi.alinacakCoupon);
			TextCek ();
			_cashaktifSlider.maxValue = NowKazanTimer;
			kayitliserikac += 1;
			EncryptedPlayerPrefs.SetInt ("FreelancerSinif" + sirasi.ToString (), kayitliserikac);
			_milstoneSlider.maxValue = 50;
			OpenStars ();
			FreelancerAyarla ();
		}
	}
	/// <summary>
	/// One star per 50 upgrades, up to four. Stars are only switched on, never off.
	/// </summary>
	void OpenStars(){
		if (upgradekac >= 50) {
			stars.transform.GetChild (0).transform.GetChild (0).gameObject.SetActive (true);
		}
		if (upgradekac >= 100) {
			stars.transform.GetChild (1).transform.GetChild (0).gameObject.SetActive (true);
		}
		if (upgradekac >= 150) {
			stars.transform.GetChild (2).transform.GetChild (0).gameObject.SetActive (true);
		}
		if (upgradekac >= 200) {
			stars.transform.GetChild (3).transform.GetChild (0).gameObject.SetActive (true);
		}
	}
	void TextCek(){
		// Reads earnings from prefs rather than the field, so callers must save first. The value
		// is scaled by RewardBonuses.Freelancer40x and then by the coupon percentage: 100 with a
		// 10 percent bonus becomes 110.
		CashOfixTextYardimci = double.Parse (EncryptedPlayerPrefs.GetString ("OfisKazanclariNum" + sirasi))*RewardBonuses.Freelancer40x;
		CashOfisText = CashOfixTextYardimci + CashOfixTextYardimci * CouponShopUi.FreelncrEarningCouponYuzde / 100;
		// The cast truncates, so 48.6 shows as "48 sec".
		_second.text = ((int)NowKazanTimer).ToString () + " sec";
		_upgradefiyati.text = "$" + ShortScaleString.parseDouble(upgradeCash,3, 1000000);
        if (satisfiyati <= 1000000)
        {
                _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString());
        }
        if (satisfiyati > 1000000)
        {
            _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "M";
        }
        if (satisfiyati > 1000000000)
        {
            _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "B";
        }
        if (satisfiyati > 1000000000000)
        {
            _satinalmafiyati.text = "$" + ExtensionMethod.formatStringWithDot(satisfiyati.ToString()).Remove(5) + "T";
        }
        _anlikkazanc.text = "$" + ShortScaleString.parseDouble(CashOfisText, 3, 1000000);
		_upgradesayisi.text = upgradekac.ToString();
	}
	void Update () {
		if (alinmis) {
			if (baslangicatla) {
				_cashaktifSlider.value = _kazancsaniye.timer;
			}
			// Labels are refreshed on every frame in which GunveSaat.saat is 0.
			if (GunveSaat.saat == 0) {
				TextCek ();	
			}
	
		}
		// The buy button is usable only for an unbought, unlocked slot that the player can afford.
		if (alinmis == false && _locked.activeSelf == false) {
			if (GameManager._Para >= satisfiyati){
				_satisbtn.interactable = true;			
			}
			else{
				_satisbtn.interactable = false;			
			}
		}
        else
        {
            _satisbtn.interactable = false;
        }

        if (alinmis)
        {
            if (GameManager._Para >= upgradeCash)
            {
                _upgbtn.interactable = true;
            // Holding for over 0.3 s starts repeats of one UpgradeYap per 0.1 s gathered.
            // Releasing the button, or cash falling below upgradeCash, stops the repeats.
            if (btnbasildi)
            {
                btntimer += Time.deltaTime;
                if (btntimer > 0.3f)
                {
                    btntimerCheck += Time.deltaTime;
                    if (btntimerCheck > 0.1f)
                    {
                        UpgradeYap();
                        btntimerCheck = 0;
                    }
                }
            }
            else
            {
                btntimer = 0;
                btntimerCheck = 0;
            }
            }
            else
            {
                _upgbtn.interactable = false;
            }
        }
	}
    /// <summary>
    /// Called by the PointerDown entry added in EventButtons.
    /// </summary>
    public void OnPointerDown(PointerEventData data)
    {
        btnbasildi = true;
    }
    public void OnPointerUp(PointerEventData data)
    {
        btnbasildi = false;
    }

}
