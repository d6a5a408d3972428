/*
 * Keeps an in-game mail inbox filled with work, spam and black (hack) mail objects, created as
 * children of this object from prefabs loaded from Resources. The three per-type counters are
 * static and saved with EncryptedPlayerPrefs, so Start first clamps them and then rebuilds one
 * child per saved mail. Update runs a randomized timer and adds at most one new mail per cycle.
 * The mail type comes from the previous mail's mailchance roll, the player's spam filter skill and
 * the game level. After every send the counters and the inbox total are saved again.
 */
using UnityEngine;
using System.Collections;


public class Emailinbox : MonoBehaviour
{
    /// <summary>
    /// Inbox mailler Online Kontrol
    /// </summary>
    public static int inbox;

    /// <summary>
    /// Loaded from the saved inbox total only on the first Start, because baslangic is static;
    /// after that it only grows by one per new mail.
    /// </summary>
    public static int KutuOnline;

    float checktimer;
    bool checklendi;

    /// <summary>
    /// Cycle length in seconds; the int overload of Random.Range excludes the maximum, so this is 5
    /// to 15.
    /// </summary>
    float RandomGonder;

    float timergoster;
    bool gonderildi;


    public static int gelentoplammail;
    GameObject Email;

    public int mailchance;

    /// <summary>
    /// Raises the inbox cap above 15; new mail stops once inbox reaches 15 + ekstraemail.
    /// </summary>
    public static int ekstraemail;
    public static bool spamgeldi;

    public static bool baslangic;
    /// <summary>
    /// Set by every Update*Gonder send and cleared once per cycle, so each type test below passes
    /// only until the first mail is sent.
    /// </summary>
    bool ikiliyapma;



    #region Diğer Mailler
    public static int isSayisi;
    public static int SpamSayisi;
    public static int HackSayisi;

    #endregion


    int spamrandom;
    int spamyansiyan;

    // Farklı gönderme olayı için int belirlemesi
    private int farkligonder;


    // Use this for initialization
    void Start()
    {
        // Runs once per play session, so a scene reload does not overwrite the live KutuOnline
        // with the saved value.
        if (!baslangic)
        {
            KutuOnline = EncryptedPlayerPrefs.GetInt("SonMailKutusu"); ;
            baslangic = true;

        }

        ekstraemail = EncryptedPlayerPrefs.GetInt("EkstraEmail");
        gelentoplammail = EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru");
        RandomGonder = Random.Range(5, 16);



        #region Start Eklemeleri
        // Clamping must happen before the rebuild loops, since a negative count would otherwise
        // stay negative and be saved.
        Eksilerde();
        StartCoroutine(isMailgonderstart());
        StartCoroutine(SpamMailgonderstart());
        StartCoroutine(HackMailgonderstart());
        #endregion
    }

    /// <summary>
    /// Resets a negative counter to 0, saves it and destroys the children carrying that type's tag.
    /// Update also calls it every frame.
    /// </summary>
    void Eksilerde()
    {
        if (HackSayisi < 0)
        {
            HackSayisi = 0;
            EncryptedPlayerPrefs.SetInt("HackMailSayisi", HackSayisi);

            foreach (Transform child in transform)
            {
                if (child.tag == "hackMaili")
                {
                    Destroy(child.gameObject);
                }
            }
        }
        if (isSayisi < 0)
        {
            isSayisi = 0;
            EncryptedPlayerPrefs.SetInt("isMailSayisi", isSayisi);
            foreach (Transform child in transform)
            {
                if (child.tag == "isMaili")
                {
                    Destroy(child.gameObject);
                }
            }
        }
        if (SpamSayisi < 0)
        {
            SpamSayisi = 0;
            EncryptedPlayerPrefs.SetInt("SpamMailSayisi", SpamSayisi);

            foreach (Transform child in transform)
            {
                if (child.tag == "spamMaili")
                {
                    Destroy(child.gameObject);
                }
            }
        }
        if (inbox < 0)
        {
            inbox = 0;
            EncryptedPlayerPrefs.SetInt("SonMailKutusu", inbox);
        }
    }


    /// <summary>
    /// All copies are created synchronously before the first yield, so the wait only ends the
    /// coroutine.
    /// </summary>
    IEnumerator isMailgonderstart()
    {
        for (int i = 0; i < isSayisi; i++)
        {
            isMailStart();
        }
        yield return new WaitForSeconds(0.1f);
    }
    IEnumerator SpamMailgonderstart()
    {
        for (int i = 0; i < SpamSayisi; i++)
        {
            SpamMailStart();
        }
        yield return new WaitForSeconds(0.1f);
    }

    IEnumerator HackMailgonderstart()
    {
        for (int i = 0; i < HackSayisi; i++)
        {
            HackMailStart();
        }
        yield return new WaitForSeconds(0.1f);
    }




    // Update is called once per frame
    void Update()
    {
        checktimer += Time.deltaTime;
        timergoster += Time.deltaTime;


        // One second into each cycle a new length is drawn and ikiliyapma is cleared, allowing one
        // more send.
        if (checktimer > 1 && checklendi == false)
        {
            RandomGonder = Random.Range(5, 16);
            ikiliyapma = false;
            checklendi = true;

        }
        // Resets the cycle a second before RandomGonder and recounts the inbox from the three type
        // counters.
        if (checktimer > RandomGonder - 1)
        {

            checktimer = 0;
            checklendi = false;

            inbox = HackSayisi + SpamSayisi + isSayisi;
            EncryptedPlayerPrefs.SetInt("SonMailKutusu", inbox);

        }


        // timergoster is only reset here, so a full inbox keeps it growing and a mail arrives as
        // soon as space frees up.
        if (timergoster > RandomGonder && inbox < 15 + ekstraemail)
        {
            infoManager.information(2);
            spamrandom = Random.Range(0, 100);
            // A positive result lets spam through the filter. For example, spamrandom 50 with
            // skill 30 gives 20, so spam is allowed; spamrandom 20 gives -10, so a work mail goes
            // instead.
            spamyansiyan = spamrandom - Player.SpamFilterSkill;
            timergoster = 0;
            // mailchance was rolled by the previous send. Because every send sets ikiliyapma, the
            // earliest branch that passes is the only one that sends.
            if (69 >= mailchance && ikiliyapma == false)
            {
                UpdateisMailGonder();
            }
            if (mailchance > 69)
            {
                if (spamyansiyan > 0)
                {
                    if (mailchance <= 98 && spamgeldi == false && ikiliyapma == false)
                    {
                        UpdateSpamMailGonder();
                        Debug.Log(Player.SpamFilterSkill+".  1  ." + spamyansiyan);
                    }
                }
                else
                {
                    if (spamgeldi == false && ikiliyapma == false)
                    {
                        UpdateisMailGonder();
                    }
                } // alttaki mail her zaman
                // A spam mail is always followed by a work mail when mailchance is 70 to 98,
                // because spamgeldi stays true until a work mail clears it.
                if (mailchance <= 98 && spamgeldi == true && ikiliyapma == false)
                {
                    UpdateisMailGonder();

                }
                // Rolls above 98 give a black mail from level 15, and a spam or work mail below
                // that level.
                if (mailchance > 98 && GameManager._Level >= 15 && ikiliyapma == false)
                {
                    UpdateBlackMailGonder();
                }


                if (spamyansiyan > 0)
                {
                    if (mailchance > 98 && GameManager._Level < 15 && ikiliyapma == false)
                    {
                        UpdateSpamMailGonder();

                    }
                }
                else
                {
                    if (GameManager._Level < 15 && ikiliyapma == false)
                    {
                        UpdateisMailGonder();
                    }
                }
            }
            inbox = HackSayisi + SpamSayisi + isSayisi;
            EncryptedPlayerPrefs.SetInt("SonMailKutusu", inbox);
        }

        // While the inbox view is closed, every child is hidden each frame, including mail added
        // this frame.
        if (GameManager.inboxopened == false)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(false);
            }
        }



        Eksilerde();
    }




    void UpdateisMailGonder()
    {
        Email = Resources.Load<GameObject>("mail/isEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // SetParent keeps the world transform, so the scale and anchored position are reset
        // explicitly below.
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid"
        // The next type roll for work mail is 40 to 109.
        mailchance = Random.Range(40, 110);
        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);

        spamgeldi = false;
        ikiliyapma = true;
        isSayisi++;
        EncryptedPlayerPrefs.SetInt("isMailSayisi", isSayisi);
        gelentoplammail++;
        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", gelentoplammail);
        KutuOnline++;
    }

    void UpdateSpamMailGonder()
    {
        Email = Resources.Load<GameObject>("mail/spamEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid" 
        // After spam the next roll is 1 to 109, so a work mail is more likely.
        mailchance = Random.Range(1, 110);
        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);

        spamgeldi = true;
        ikiliyapma = true;
        SpamSayisi++;
        EncryptedPlayerPrefs.SetInt("SpamMailSayisi", SpamSayisi);
        gelentoplammail++;
        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", gelentoplammail);
        KutuOnline++;
    }

    void UpdateBlackMailGonder()
    {
        Email = Resources.Load<GameObject>("mail/BlackEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid" 
        mailchance = Random.Range(25, 110);
        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);
        ikiliyapma = true;
        HackSayisi++;
        EncryptedPlayerPrefs.SetInt("HackMailSayisi", HackSayisi);
        gelentoplammail++;
        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", gelentoplammail);
        KutuOnline++;
    }

    /// <summary>
    /// Rebuilds one saved work mail at a random sibling index below inbox, mixing the types.
    /// Random.Range(0, 0) returns 0, so an empty inbox is safe. Counters are not changed because
    /// the mail is already counted.
    /// </summary>
    void isMailStart()
    {
        Email = Resources.Load<GameObject>("mail/isEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid"
        mailchance = Random.Range(1, 100);
        farkligonder = Random.Range(0, inbox);
        newEmail.transform.SetSiblingIndex(farkligonder);

        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);

        spamgeldi = false;
    }

    void SpamMailStart()
    {
        Email = Resources.Load<GameObject>("mail/spamEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid" 
        farkligonder = Random.Range(0, inbox);
        newEmail.transform.SetSiblingIndex(farkligonder);
        mailchance = Random.Range(1, 100);
        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);
        spamgeldi = true;
    }

    void HackMailStart()
    {
        Email = Resources.Load<GameObject>("mail/BlackEmailTemplate");
        GameObject newEmail = Instantiate(Email, new Vector3(0f, 0f, 0f), Quaternion.identity);
        newEmail.transform.SetParent(gameObject.transform); // this will parent your instantiated prefab to "Grid" 
        mailchance = Random.Range(1, 110);
        farkligonder = Random.Range(0, inbox);
        newEmail.transform.SetSiblingIndex(farkligonder);
        newEmail.GetComponent<RectTransform>().localScale = new Vector2(0.8245f, 0.8245f);
        newEmail.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);
    }
}
