/*
 * Runs one spam mail card. Start finds child components by index, rolls a heading, a body variant,
 * a sender and a money amount, and loads a click sound from Resources. Accepting sets
 * GameManager.spamGeldi and saves the amount as "SpamParasi". Both answers lower the static
 * Emailinbox.SpamSayisi, save it as "SpamMailSayisi", play the click, destroy the card and
 * reactivate a neighbouring sibling. When the card is the inbox's only child, both answers also
 * hide "SagSol" and clear the background flag, and while GameManager.isAlindimi is set only the
 * yes button is locked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpamMailManager : MonoBehaviour {
    Text Gonderen;
    Text _baslik;
    Text Yazi;
    Text yestext;
    Text notext;
    /// <summary>
    /// Amount saved on yes: a negative, zero or positive share of GameManager._Para, set by
    /// Paraayarla.
    /// </summary>
    int parasi;
    public Button yes;
    public Button no;
    Button close;
    GameObject SagSol;
    /// <summary>
    /// Roll that decides the sign of parasi.
    /// </summary>
    int iyikotu;
     bool tricked;
    int baslik;
    int sanspayi;
    public Emailinbox _inbox;
    int thisemail;
    int gonderenmail;
    int randomyazi;
    AudioClip _click;

    public int emailtype = 2;
    // Use this for initialization
    void Start()
    {
        // Integer ranges exclude the upper bound: iyikotu is 1 to 4, randomyazi 1 or 2, sanspayi 1
        // to 99.
        iyikotu = Random.Range(1, 5);
        randomyazi = Random.Range(1, 3);
        sanspayi = Random.Range(1, 100);
        gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        // Same child order as the other mail cards: sender, heading, body, yes, no, close.
        Gonderen = transform.GetChild(0).GetComponent<Text>();
        _baslik = transform.GetChild(1).GetComponent<Text>();
        Yazi = transform.GetChild(2).GetComponent<Text>();
        _inbox = transform.parent.gameObject.GetComponent<Emailinbox>();
        yes = transform.GetChild(3).GetComponent<Button>();
        no = transform.GetChild(4).GetComponent<Button>();
        close = transform.GetChild(5).GetComponent<Button>();

        yes.onClick.AddListener(YesClick);
        no.onClick.AddListener(NoClick);
        close.onClick.AddListener(CloseClick);
      
        // 1 to 4, so every roll lands on a Lang.Get case in Baslikbul.
        baslik = Random.Range(1, 5);
        // These need the Text references found above, and Paraayarla needs iyikotu from the first
        // line of Start.
        Baslikbul();
        GonderenMail();
        Paraayarla();
        _click=Resources.Load<AudioClip>("music/click");
    }

    // Update is called once per frame
    void Update()
    {
        // Only yes is locked; no stays usable so the card can still be dismissed.
        if(GameManager.isAlindimi)
        {
            yes.interactable=false;
        }
    }


    void YesClick()
    {
        if (!GameManager.isAlindimi)
        {
            tricked = true;
            GameManager.spamGeldi = true;
            // Only saves the amount; this class never changes GameManager._Para itself.
            EncryptedPlayerPrefs.SetInt("SpamParasi", parasi);
            Emailinbox.SpamSayisi--;
            EncryptedPlayerPrefs.SetInt("SpamMailSayisi", Emailinbox.SpamSayisi);
            // Destroy is deferred, so childCount and the sibling index below still count this
            // card.
            Destroy(gameObject,0.05f);
            // A card at sibling index 2 reactivates child 1; the first card gives -1.
            thisemail = gameObject.transform.GetSiblingIndex() - 1;
            // A count of 1 means this is the last mail, so the inbox panel is hidden.
            if (_inbox.transform.childCount == 1)
            {
                BackgroundAktif.Aktif = false;
                SagSol = GameObject.Find("SagSol");
                SagSol.SetActive(false);
            }
            SoundManager.instance.RandomizeSfx(_click);
            // For the first card, the next card (child 1) is shown, if one exists.
            if (thisemail == -1)
            {
                Destroy(gameObject);
                if (_inbox.transform.childCount > 1) _inbox.transform.GetChild(1).gameObject.SetActive(true);

            }

            if (thisemail != -1)
            {
                _inbox.transform.GetChild(thisemail).gameObject.SetActive(true);
            }
        }    
    }

    void NoClick()
    {
                // Unlike YesClick, this path has no isAlindimi check.
                tricked = false;
                Emailinbox.SpamSayisi--;
                EncryptedPlayerPrefs.SetInt("SpamMailSayisi", Emailinbox.SpamSayisi);
                thisemail = gameObject.transform.GetSiblingIndex() - 1;
                // An only child has sibling index 0, so the thisemail == -1 branch below still
                // destroys it; the click plays only when other mails remain.
                if (_inbox.transform.childCount == 1)
                {
                    BackgroundAktif.Aktif = false;
                    SagSol = GameObject.Find("SagSol");
                    SagSol.SetActive(false);
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_click);
                    Destroy(gameObject);
                }
                if (thisemail == -1)
                {
                    Destroy(gameObject);
                    if (_inbox.transform.childCount > 1) _inbox.transform.GetChild(1).gameObject.SetActive(true);
                }

                if (thisemail != -1)
                {
                    _inbox.transform.GetChild(thisemail).gameObject.SetActive(true);
                }
    }

    /// <summary>
    /// Hides the panel without answering, so the card and both counters stay as they are.
    /// </summary>
    void CloseClick()
    {
                GameManager.inboxopened=false;
                BackgroundAktif.Aktif=false;
                SagSol=GameObject.Find("SagSol");
                SagSol.SetActive(false);
                SoundManager.instance.RandomizeSfx(_click);
    }
    IEnumerator sonrayokol()
    {
        yield return new WaitForSeconds(0.1f);
        gameObject.SetActive(false);
    }
    void Baslikbul()
    {
        // The heading comes from Lang.Get for baslik, and randomyazi picks one of two bodies.
        switch (baslik)
        {
            case 4:
                
                _baslik.text = Lang.Get.SpamMaili_4_Baslik;
                if(randomyazi==1)
                {
                    Yazi.text=Lang.Get.SpamMaili_4_1;
                }
                if(randomyazi==2)
                {
                    Yazi.text=Lang.Get.SpamMaili_4_2;
                }
                break;
            case 3:
                _baslik.text = Lang.Get.SpamMaili_3_Baslik;
                if (randomyazi == 1)
                {
                    Yazi.text = Lang.Get.SpamMaili_3_1;
                }
                if (randomyazi == 2)
                {
                    Yazi.text = Lang.Get.SpamMaili_3_2;
                }
                break;
            case 2:
                _baslik.text = Lang.Get.SpamMaili_2_Baslik;
                if (randomyazi == 1)
                {
                    Yazi.text = Lang.Get.SpamMaili_2_1;
                }
                if (randomyazi == 2)
                {
                    Yazi.text = Lang.Get.SpamMaili_2_2;
                }
                break;
            case 1:
                _baslik.text = Lang.Get.SpamMaili_1_Baslik;
                if (randomyazi == 1)
                {
                    Yazi.text = Lang.Get.SpamMaili_1_1;
                }
                if (randomyazi == 2)
                {
                    Yazi.text = Lang.Get.SpamMaili_1_2;
                }
                break;
            // Fixed English text for any baslik outside 1 to 4.
            default:
                _baslik.text = "LUCKY YOU !";
                if (randomyazi == 1)
                {
                    Yazi.text = "FREE BITCOIN EVERYDAY!!!! Join us!!!";
                }
                if (randomyazi == 2)
                {
                    Yazi.text = "You won a gift.CLICK TO SEE IT!!!!!!";
                }
                break;
        }
    }
    void GonderenMail()
    {
        // 1 to 11, one value for each case below.
        gonderenmail = Random.Range(1, 12);
        switch (gonderenmail)
        {
            case 11:
                Gonderen.text = "usa@yourprize.com";
                break;
            case 10:
                Gonderen.text = "Matius@prizetocash.win";
                break;
            case 9:
                Gonderen.text = "Oun@Oun21.com";
                break;
            case 8:
                Gonderen.text = "win@youwin91.com";
                break;
            case 7:
                Gonderen.text = "Win@lottery.com";
                break;
            case 6:
                Gonderen.text = "Yousif@casinoclub.com";
                break;
            case 5:
                Gonderen.text = "Mehmet@getyourreward.com";
                break;
            case 4:
                Gonderen.text = "Klaus@weekwinners.com";
                break;
            case 3:
                Gonderen.text = "Jany@cash2cash.com";
                break;
            case 2:
                Gonderen.text = "info@betsystems.net";
                break;
            case 1:
                Gonderen.text = "Dan@prize01.com";
                break;
            default:
                Gonderen.text = "win@youwin91.com";
                break;
        }
    }
    /// <summary>
    /// With _Para 1000: iyikotu 1 or 2 gives -40, 3 gives 0 and 4 gives 40. The int cast and
    /// division truncate, so any _Para under 25 gives 0.
    /// </summary>
    void Paraayarla()
    {
                if (iyikotu <= 2)
                {
                    parasi =( -1)*((int)GameManager._Para / 25);
                }
               
                if (iyikotu==4)
                {
                    parasi =((int)GameManager._Para / 25);
                }
                if (iyikotu == 3)
                {
                    parasi = 0;
                }
    }   
}
