using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The name prompt that GameManager opens (_SetNameUi) on a first launch. Its button saves the typed
/// name and closes the prompt; the set flag keeps it from opening again and lets the guides begin.
/// </summary>
public class isimGirisi : MonoBehaviour {
    public InputField _isim;

    public void isimKaydet()
    {
        EncryptedPlayerPrefs.SetString("PlayerName", _isim.text);
        EncryptedPlayerPrefs.SetInt("isimyazildimi", 1);
        GameManager.isim_Girilmismi = 1;
        gameObject.SetActive(false);
    }
}
