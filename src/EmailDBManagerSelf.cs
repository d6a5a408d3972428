/*
 * Handles one stored offer mail in the inbox. Start caches its child texts and buttons by child
 * index, hooks up the three buttons, and takes the next id from the persisted "SavedMailsid"
 * counter. Update enables accept and decline only while GameManager.isAlindimi is false. Accepting
 * counts an application in prefs, marks a job as taken and removes the mail; declining removes it
 * and shows the next one; closing hides the "SagSol" panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EmailDBManagerSelf : MonoBehaviour
{
   
    Text Gonderen;
    Text _baslik;
    Text Yazi;
    Text _level;
    Text _Reward;
    Text _Deadline;

    Text yestext;
    Text notext;

    int parasi;

    public Button yes;
    public Button no;
    Button close;
    GameObject SagSol;

   

    int _gunler;
    bool alindi;
    int baslik;
    int sanspayi;

    public Emailinbox _inbox;

    string gonderenstr;
    string baslikstr;
    string yazistr;
    string rewardstr;
    string deadlinestr;
    string levelstr;
    int thisemail;
    public int emailid;
    public int emailtype;

    // Start is called before the first frame update
    void Start()
    {
      GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        

        Gonderen = transform.GetChild(0).GetComponent<Text>();
        _baslik = transform.GetChild(1).GetComponent<Text>();
        Yazi = transform.GetChild(2).GetComponent<Text>();
        // Child indices are fixed, so the prefab's child order must stay as it is; children 12, 10
        // and 8 hold the reward, deadline and level texts.
        _Reward = transform.GetChild(12).GetComponent<Text>();
        _Deadline = transform.GetChild(10).GetComponent<Text>();

        _inbox = transform.parent.gameObject.GetComponent<Emailinbox>() ;

        yes = transform.GetChild(3).GetComponent<Button>();
        no = transform.GetChild(4).GetComponent<Button>();
        close = transform.GetChild(5).GetComponent<Button>();

        _level = transform.GetChild(8).GetComponent<Text>();

        yes.onClick.AddListener(YesClick);
        no.onClick.AddListener(NoClick);
        close.onClick.AddListener(CloseClick);

       


        // Each instance bumps the persisted counter once, so ids keep rising across sessions: a
        // stored 5 gives this mail id 6.
        emailid =   EncryptedPlayerPrefs.GetInt("SavedMailsid");
         emailid++;
        EncryptedPlayerPrefs.SetInt("SavedMailsid", emailid);

    }


    // Update is called once per frame
    void Update()
    {
        


        // Checked every frame so the buttons follow the shared flag whenever another component
        // sets or clears it.
        if (GameManager.isAlindimi == true)
        {
            
            yes.interactable = false;
            no.interactable = false;
        }
        if (GameManager.isAlindimi == false)
        {

            yes.interactable = true;
            no.interactable = true;
        }
    }
    void YesClick()
    {
        if (GameManager.isAlindimi == false)
        {
            alindi = true;

            // The total is read back from prefs and incremented rather than counted in memory, so
            // it survives restarts.
            GameManager._Basvurulan_is = EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru") + 1;

            EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", ilanManager.yapilanbasvuru);
            EncryptedPlayerPrefs.SetInt("YapilanToplamBasvuru", GameManager._Basvurulan_is);

            EncryptedPlayerPrefs.SetInt("SonisParasi", parasi);

            Emailinbox.inbox--;
            GameManager.isAlindimi = true;

            Destroy(this.gameObject);
        }

    }
    void NoClick()
    {
        if (GameManager.isAlindimi == false)
        {
            alindi = false;

            Emailinbox.inbox--;

            Destroy(this.gameObject);
            // Destroy takes effect only at the end of the frame, so childCount still includes this
            // mail; when this mail is child 0, child 1 is the next one.
            if (_inbox.transform.childCount > 1) (_inbox).transform.GetChild(1).gameObject.SetActive(true);
        }
    }
    void  CloseClick()
    {


        SagSol = GameObject.Find("SagSol");
        SagSol.SetActive(false);
        GameManager.inboxopened = false;
    }
   

    IEnumerator sonrayokol()
    {
        // Hides this object after 0.1 seconds instead of destroying it.
        yield return new WaitForSeconds(0.1f);
    
        this.gameObject.SetActive(false);
    }
}
