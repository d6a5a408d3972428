/*
 * Drives a button that shows or hides the Create and Stats buttons, unlocked at level 30. It keeps
 * the create-games button interactable only while GameManager.isAlindimi is false.
 */
using UnityEngine;
using UnityEngine.UI;
public class GameDeviconsSub : MonoBehaviour
{
    public GameObject _Create;
    public GameObject _Stats;

    Button _but;
    Button stats;
    Image _button;
    public bool acik;
    public AudioClip _click;
    public GameObject _levelreq;


    public Button _creategamesbtn;
    public Text _kacoyun;

    bool cekildi;


    // Use this for initialization
    void Start()
    {
        _but = gameObject.GetComponent<Button>();
        _button = GetComponent<Image>();
        stats = _Stats.GetComponent<Button>();

        _Create.SetActive(false);
        _Stats.SetActive(false);
        OpenLevel();
        _kacoyun.text = GameManager.AktifOyun.ToString();

    }


    void OpenLevel()
    {
        // Reads the level from prefs rather than trusting the in-memory value, then locks or
        // unlocks the button.
        GameManager._Level = EncryptedPlayerPrefs.GetInt("Level");


        if (GameManager._Level >= 30)
        {
            _but.interactable = true;
            _levelreq.SetActive(false);
        }

        else
        {
            _levelreq.SetActive(true);
            _but.interactable = false;
        }
    }

    public void OpenClick()
    {

        if (!acik)
        {
            _Create.SetActive(true);
            _Stats.SetActive(true);
            // Stats only opens once at least one game has been made, going by the saved total.
            if (EncryptedPlayerPrefs.GetInt("YapilanToplamOyun") > 0)
            {
                stats.interactable = true;
            }
            else { stats.interactable = false; }
            acik = true;

        }

        else
        {
            _Create.SetActive(false);
            _Stats.SetActive(false);
            acik = false;
        }

        SoundManager.instance.RandomizeSfx(_click);
        _kacoyun.text = GameManager.AktifOyun.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // Unlocks the button once, during play, when the level passes 29. The cekildi flag stops
        // repeated prefs reads.
        if (GameManager._Level > 29 && cekildi == false)
        {
            OpenLevel();
            cekildi = true;
        }
        // Together with the next line, this keeps the create button's interactable state opposite
        // to isAlindimi, touching it only when it differs.
        if (_creategamesbtn.interactable == true && GameManager.isAlindimi == true) { _creategamesbtn.interactable = false; }
        if (_creategamesbtn.interactable == false && GameManager.isAlindimi == false) { _creategamesbtn.interactable = true; }
    }
}
