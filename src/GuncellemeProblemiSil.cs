/*
 * Copies saved progress once from plain PlayerPrefs into EncryptedPlayerPrefs, loads it into
 * GameManager statics and shows a notice panel. Two plain flags are then changed so the copy does
 * not run on later starts.
 */
using UnityEngine;

public class GuncellemeProblemiSil : MonoBehaviour {

    public GameObject _guncellemeui;
    public GameObject _isimyeri;
    // Use this for initialization
    void Start () {
        // Runs only when the plain first-entry flag is 1, the plain level is below 1000, and the
        // copy has not yet been marked done.
        if (PlayerPrefs.GetInt("OyunailkGiris") == 1 && PlayerPrefs.GetInt("Level") < 1000 && PlayerPrefs.GetInt("GuncellemeProblemi") == 0)
        {
            EncryptedPlayerPrefs.SetInt("PlayerFan", PlayerPrefs.GetInt("PlayerFan"));
            GameManager._Level = PlayerPrefs.GetInt("Level");
            GameManager.OyunailkGirismi = false;
            EncryptedPlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level"));
            // Money is doubled while copied, so a stored 500 becomes 1000.
            EncryptedPlayerPrefs.SetInt("PARA", PlayerPrefs.GetInt("PARA")*2);
            // This must follow the line above, because it reads back the value just written.
            EncryptedPlayerPrefs.SetString("YeniPara", EncryptedPlayerPrefs.GetInt("PARA").ToString());
            EncryptedPlayerPrefs.SetInt("CRYSTAL", PlayerPrefs.GetInt("CRYSTAL"));
            EncryptedPlayerPrefs.SetInt("KacinciGun", PlayerPrefs.GetInt("KacinciGun"));
            EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
            EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
            GameManager._Crystal = EncryptedPlayerPrefs.GetInt("CRYSTAL");
            GameManager._Para = EncryptedPlayerPrefs.GetInt("PARA");
            GameManager.Fan = EncryptedPlayerPrefs.GetInt("PlayerFan");
            GameManager._Level = EncryptedPlayerPrefs.GetInt("Level");
            EncryptedPlayerPrefs.SetString("PlayerName", PlayerPrefs.GetString("PlayerName"));
            EncryptedPlayerPrefs.SetInt("PlayerUniqueid", PlayerPrefs.GetInt("PlayerUniqueid"));
            EncryptedPlayerPrefs.SetInt("Feedlendi", 1);
            // Either of these two writes makes the check above fail on later starts.
            PlayerPrefs.SetInt("GuncellemeProblemi", 1);
            PlayerPrefs.SetInt("OyunailkGiris", 0);
            _guncellemeui.SetActive(true);
            _isimyeri.SetActive(false);
        }
        else
        {
            _guncellemeui.SetActive(false);
        }
    }
	
    public void ButtonOkay()
    {
        _guncellemeui.SetActive(false);
    }
	
}
