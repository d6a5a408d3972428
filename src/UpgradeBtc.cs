/*
 * Sells repeated upgrades paid in GameManager._Crystal, keeping the purchase count in
 * upgsayisiBTC. Cekilecek derives the price and the promised percent from that count and redraws
 * the labels. ButtonUpg charges the price, raises the count and MakineXi, and saves them. It then
 * calls Cekilecek again so the labels show the next step.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeBtc : MonoBehaviour {

	private int btcparasi;
	public Text _baslik;
	public Text BtcText;
	public Text kacx;
	public Text buttonText;
	public int kacinciMakine;
	public GameObject UpgEff;
	public Text subtitle;
	public Text gunlukaktifkazanc;

	private int sayisi;
	private int makinex;

	// Use this for initialization
	void Start () {
		_baslik.text = Lang.Get.UpgradeText.ToUpper();
		buttonText.text = Lang.Get.BuyandUpgrade.ToUpper();

		Cekilecek();
	}

	void Cekilecek(){
		
		// The price is 350 times the count, and a count of 0 also costs 350. For example, count 3
		// gives 1050 BTC and a label of %40.
		if(EncryptedPlayerPrefs.GetInt("upgsayisiBTC") != 0){
			btcparasi = 350 * EncryptedPlayerPrefs.GetInt("upgsayisiBTC");
		}
		if(EncryptedPlayerPrefs.GetInt("upgsayisiBTC") == 0){
			btcparasi = 350;
		}
			
		BtcText.text = ExtensionMethod.formatStringWithDot((btcparasi).ToString()) + " BTC";
		kacx.text = "%" + (10 * (EncryptedPlayerPrefs.GetInt("upgsayisiBTC")+1)).ToString();
		EncryptedPlayerPrefs.SetString("KacxTranslated", kacx.text);
		subtitle.text = Lang.Get.UpgradeMoreDaily;
	}

	public void ButtonUpg(){
		// Purchases stop once the price reaches 10,000,000, which at 350 per step happens from
		// count 28572.
		if(btcparasi < 10000000){
			if(GameManager._Crystal >= btcparasi){

			// The first purchase adds 10 to the stored MakineXi; later ones set it to 10 times the
			// count after this purchase, the percent the label promised, e.g. count 2 gives 30.
			if(EncryptedPlayerPrefs.GetInt("upgsayisiBTC") != 0){
				makinex = 10 * (EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1);
				sayisi =  EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1;
			}else{
				makinex = EncryptedPlayerPrefs.GetInt("MakineXi") + 10;
				sayisi =  EncryptedPlayerPrefs.GetInt("upgsayisiBTC") + 1;
			}

			EncryptedPlayerPrefs.SetInt("MakineXi", makinex);

			GameManager._Crystal -= btcparasi;
			EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
			EncryptedPlayerPrefs.SetInt("upgsayisiBTC", sayisi);
			Cekilecek();

			// Upgrade Effect
				UpgEff.SetActive(true);
				// Shows a base of 10 per machine plus MakineXi percent of that base, in integer
				// math. For example, 5 machines at 30 give 50 + 15 = 65.
				gunlukaktifkazanc.text = ((EncryptedPlayerPrefs.GetInt("MiningMachine") * 10) + (EncryptedPlayerPrefs.GetInt("MiningMachine") * 10 * EncryptedPlayerPrefs.GetInt("MakineXi") / 100)).ToString();
			}
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
