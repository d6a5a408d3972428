using UnityEngine;
using UnityEngine.UI;

public class CouponShopUi : MonoBehaviour {
    

    //Görev popupunda kupon kazanma artışı
    public static  int MailEarningCouponYuzde;
    public static int FreelncrEarningCouponYuzde;
    public static int investEarningCouponYuzde;
    public static int reputationEarningCouponYuzde;
    public static int couponEarningCouponYuzde;
    public static int gameEarningCouponYuzde;
    

    public static int alinacakCoupon;
    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}




}
