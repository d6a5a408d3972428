/*
 * Turns the attached button into a scene switch: each click plays a sound, loads the scene named
 * by LevelName and saves GunveSaat.saat as an int.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GoLevel : MonoBehaviour
{
    public string LevelName;
    Button _btn;
    AudioClip _click;
    // Start is called before the first frame update
    void Start()
    {
        // A Button must be on this GameObject, or the listener registration below fails.
        _btn = GetComponent<Button>();
        _btn.onClick.AddListener(Goanywhere);
        _click = Resources.Load<AudioClip>("music/click");
    }

    public void Goanywhere()
    {
        SoundManager.instance.RandomizeSfx(_click);
        Application.LoadLevel(LevelName);
        EncryptedPlayerPrefs.SetInt("SaatKac", (int)GunveSaat.saat);
    }
}
