using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The menu panel that BottomButtons.MenuBut opens: its labels in the chosen language, switches
/// for music, sound effects and notices (saved as Music, Eff and infover: 0 on, 1 off) and the
/// language choice. The panel's reset button is wired to DeadManager.Startover.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public Text _language, _music, _soundeffects, _showinfo, _resetgame;

    void Start()
    {
        _language.text = Lang.Get.LanguageText;
        _music.text = Lang.Get.MusicText;
        _soundeffects.text = Lang.Get.SoundEffectsText;
        _showinfo.text = Lang.Get.ShowinfoBoxText;
        _resetgame.text = Lang.Get.ResetGameText;
    }

    public void MusicOnOff()
    {
        if (EncryptedPlayerPrefs.GetInt("Music") == 0)
        {
            EncryptedPlayerPrefs.SetInt("Music", 1);
            SoundManager.instance.musicSource.Stop();
        }
        else
        {
            EncryptedPlayerPrefs.SetInt("Music", 0);
            SoundManager.instance.musicSource.Play();
        }
    }

    public void EffOnOff()
    {
        EncryptedPlayerPrefs.SetInt("Eff", EncryptedPlayerPrefs.GetInt("Eff") == 0 ? 1 : 0);
    }

    public void infoOnOff()
    {
        EncryptedPlayerPrefs.SetInt("infover", EncryptedPlayerPrefs.GetInt("infover") == 0 ? 1 : 0);
        infoManager.info_on = EncryptedPlayerPrefs.GetInt("infover") == 0;
    }

    /// <summary>1 English, 2 Russian, 3 Turkish, 4 Spanish; the main screen is loaded again so every label is read anew.</summary>
    public void DilSec(int dil)
    {
        EncryptedPlayerPrefs.SetInt("Dilimiz", dil);
        Application.LoadLevel("Sahne");
    }
}
