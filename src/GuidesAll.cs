/*
 * Drives the bottom-bar part of the tutorial. Awake finds the bottom buttons by child index. Start
 * hides every button except mail and fills the guide texts when the guide is unseen. Update
 * reveals the panel for the current step and watches the mail flag to bring the buttons back.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuidesAll : MonoBehaviour {
    public GameObject _map, _freelancers, _minings, _egitims, _shop, _games, _llama, _scores, _bottombuttons;
    private Animator _anim;
    public Button _mails;
    public Text _mailguide1, _mailguide2, normalguide1, normalguide2, normalguide3, normalguide4, normalguide5, normalguide6, normalguide7;
    private int testnum=-1;
    private bool check1=false;
    private bool check2 = false;
    void Start ()
    {
        // Both conditions must hold: the stored "Guide1" value is 0 and no step has been taken
        // yet. Otherwise the buttons stay visible and the mail listener is never added.
        if (EncryptedPlayerPrefs.GetInt("Guide1") == 0 && GuideCreator.GuideNum==0)
        {
            _map.SetActive(false);
            _freelancers.SetActive(false);
            _egitims.SetActive(false);
            _shop.SetActive(false);
            _games.SetActive(false);
            _llama.SetActive(false);
            _scores.SetActive(false);
            _minings.SetActive(false);
            _mails.onClick.AddListener(ClickMailCheck);
            _mailguide1.text = Lang.Get.GuideMail1;
            _mailguide2.text = Lang.Get.GuideMail2;
            normalguide1.text = Lang.Get.Guide1;
            normalguide2.text = Lang.Get.Guide2;
            normalguide3.text = Lang.Get.Guide3;
            normalguide4.text = Lang.Get.Guide4;
            normalguide5.text = Lang.Get.Guide5;
            normalguide6.text = Lang.Get.Guide6;
            normalguide7.text = Lang.Get.Guide7;
        }
    }
    void Awake()
    {
        // Child order under BottomButtons is fixed. Mail is at 0, then _freelancers, _egitims,
        // _minings, _map, _shop, _games, _llama, and _scores at 8. Reordering the hierarchy breaks
        // these lookups.
        _bottombuttons = GameObject.Find("BottomButtons").gameObject;
        _mails = _bottombuttons.transform.GetChild(0).GetComponent<Button>();
        _freelancers = _bottombuttons.transform.GetChild(1).gameObject;
        _egitims = _bottombuttons.transform.GetChild(2).gameObject;
        _minings = _bottombuttons.transform.GetChild(3).gameObject;
        _map = _bottombuttons.transform.GetChild(4).gameObject;
        _shop = _bottombuttons.transform.GetChild(5).gameObject;
        _games = _bottombuttons.transform.GetChild(6).gameObject;
        _llama = _bottombuttons.transform.GetChild(7).gameObject;
        _scores = _bottombuttons.transform.GetChild(8).gameObject;
        _anim = gameObject.transform.GetChild(0).GetComponent<Animator>();
    }
    void Update () {
        // Activates the child at index GuideNum only when the step has changed since the last
        // activation and GameManager.isim_Girilmismi is 1. testnum starts at -1, so step 0 shows
        // on the first qualifying frame. Steps from 8 up are left to the top overlay.
        if (GuideCreator.GuideNum < 8 && testnum!= GuideCreator.GuideNum && GameManager.isim_Girilmismi==1)
        {
             gameObject.transform.GetChild(GuideCreator.GuideNum).gameObject.SetActive(true);
             testnum = GuideCreator.GuideNum;
        }
        // check1 and check2 make these two blocks fire once each, in order. The flag turning true
        // sets JobClick; its later turning false advances the step once and restores every bottom
        // button.
        if(GameManager.EmailAlindimi && !check1)
        {
            _anim.SetBool("JobClick", true);
            check1 = true;
        }
        if (!GameManager.EmailAlindimi && check1 && !check2)
        {
            check2 = true;
            GuideCreator.GuideNum++;
            _anim.SetBool("Win",true);
            _map.SetActive(true);
            _freelancers.SetActive(true);
            _egitims.SetActive(true);
            _shop.SetActive(true);
            _games.SetActive(true);
            _llama.SetActive(true);
            _scores.SetActive(true);
            _minings.SetActive(true);
        }
	}
    private void ClickMailCheck()
    {
        _anim.SetBool("MailYes",true);
    }
}
