/*
 * Fills the coupon screen's localized labels once and shows CouponShopUi.alinacakCoupon in a
 * shortened form. Each frame it redraws the current coupon count. The Animator on this object
 * plays only while the stored CouponsFirstVisit flag is 0. OpenPreview saves 1 to that flag, stops
 * the animation and shows the preview, so later visits start without it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TotalCouponsText : MonoBehaviour {

	public Text _coupons, _couponstitle, _couponssubtitle, _clicktoview, _birikentitle, _birikensubtitle, _couponsBirikmisOlan;
	public GameObject _preview;

	Animator _anim;

	void Start () {
		_couponstitle.text = Lang.Get.CouponsMap;
		_couponssubtitle.text = Lang.Get.CouponsSubtitle;
		_clicktoview.text = Lang.Get.CouponsPreviewClick;
		_birikentitle.text = Lang.Get.CouponsPreviewTitle;
		_birikensubtitle.text = Lang.Get.CouponsPreviewSubtitle;


		if(CouponShopUi.alinacakCoupon < 0){
			_couponsBirikmisOlan.text = CouponShopUi.alinacakCoupon.ToString();
		}

		if(CouponShopUi.alinacakCoupon <= 1000000){
			_couponsBirikmisOlan.text = ExtensionMethod.formatStringWithDot(CouponShopUi.alinacakCoupon.ToString());
		}

		// The thresholds are checked in rising order, and each later match overwrites the text, so
		// the largest one wins. The M form keeps the first five characters of the formatted
		// number; the B and T forms keep four.
		if(CouponShopUi.alinacakCoupon > 1000000){
			_couponsBirikmisOlan.text = ExtensionMethod.formatStringWithDot(CouponShopUi.alinacakCoupon.ToString()).Substring(0,5) + " M";
		}
		if(CouponShopUi.alinacakCoupon > 1000000000){
			_couponsBirikmisOlan.text = ExtensionMethod.formatStringWithDot(CouponShopUi.alinacakCoupon.ToString()).Substring(0,4) + " B";
		}
		if(CouponShopUi.alinacakCoupon > 1000000000000){
			_couponsBirikmisOlan.text = ExtensionMethod.formatStringWithDot(CouponShopUi.alinacakCoupon.ToString()).Substring(0,4) + " T";
		}

		_anim = gameObject.GetComponent<Animator>();
		if(EncryptedPlayerPrefs.GetInt("CouponsFirstVisit") == 0){
			_anim.enabled = true;
		}
		
	}

	void Update () {
		_coupons.text = GameManager._Coupon.ToString() + " Cp";
	}

	public void OpenPreview(){
		EncryptedPlayerPrefs.SetInt("CouponsFirstVisit", 1);
		_anim.enabled = false;
		_preview.SetActive(true);
	}
}
