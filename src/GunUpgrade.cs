/*
 * Sells up to four levels of an upgrade paid for with GameManager._Crystal. The level is stored
 * under "ZmnTommy", and the price grows with the square of the current level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GunUpgrade : MonoBehaviour {
    public static int Gunxnow = 0;
    public Text _gunX;
    int fiyat=0;
    public int baslangicucreti;
    public GameObject OpenUpg;
    public Text _fiyat;
    // Use this for initialization
    void Start () {
        // Price is base times level squared, plus base. With baslangicucreti 100, level 0 costs
        // 100, level 1 costs 200, level 2 costs 500 and level 3 costs 1000.
        fiyat = baslangicucreti * Gunxnow * Gunxnow + baslangicucreti;
        _gunX.text = Gunxnow + "x";
        _fiyat.text = Gunxnow == 4 ? "MAX" : fiyat + " Btc";
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void DayUpgrade()
    {
        // Does nothing when the upgrade is maxed or crystals are short. The reduced balance is
        // saved before the level is raised.
        if(Gunxnow<4 && GameManager._Crystal>=fiyat)
        {
            GameManager._Crystal -= fiyat;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            Gunxnow++;
            EncryptedPlayerPrefs.SetInt("ZmnTommy",Gunxnow);
            _gunX.text = Gunxnow + "x";
            fiyat = baslangicucreti * Gunxnow*Gunxnow +baslangicucreti;
            if(Gunxnow==4)
            {
                _fiyat.text = "MAX";
            }
            else
            {_fiyat.text = fiyat + " Btc";
            }
        }
    }
    public void OpenNow()
    {
        // Toggles the panel, but once the level reaches 4 it can only close it.
        if(!OpenUpg.activeSelf && Gunxnow<4)
        {
            OpenUpg.SetActive(true);

        }
        else
        {
            OpenUpg.SetActive(false);
        }
    }
}
