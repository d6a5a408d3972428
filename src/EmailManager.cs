/*
 * Handles a result mail for a job application. Accepting lowers ilanManager's open application
 * count, adds one to the persisted "Tamamlananis" total and hides the mail after 0.1 seconds.
 * Declining lowers the open count and destroys the mail, and closing only hides it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class EmailManager : MonoBehaviour
{
    Text Gonderen;
    Text Baslik;
    Text Yazi;
    Button yes;
    Button no;
    Button close;
    Text yestext;
    Text notext;
    bool kabuledilmedi;
    public string emailid;
    public int emailtype;
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        Gonderen = transform.GetChild(0).GetComponent<Text>();
        Baslik = transform.GetChild(1).GetComponent<Text>();
        Yazi = transform.GetChild(2).GetComponent<Text>();
        yes = transform.GetChild(3).GetComponent<Button>();
        no = transform.GetChild(4).GetComponent<Button>();
        close = transform.GetChild(5).GetComponent<Button>();
        yes.onClick.AddListener(YesClick);
        no.onClick.AddListener(NoClick);
        close.onClick.AddListener(CloseClick);

    }
    void YesClick()
    {
        kabuledilmedi = false;
        // Both answers use up the pending application, so the count is decremented first and
        // written to "YapilanAnlikBasvuru" right after.
        ilanManager.yapilanbasvuru -=1;

        // The completed total is read back from prefs and incremented, then kept in
        // GameManager._Yapilan_is and saved again.
        GameManager._Yapilan_is = EncryptedPlayerPrefs.GetInt("Tamamlananis") + 1;

        
        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", ilanManager.yapilanbasvuru);
        EncryptedPlayerPrefs.SetInt("Tamamlananis", GameManager._Yapilan_is);

        StartCoroutine(sonrayokol());

    }
    void NoClick()
    {
        kabuledilmedi = true;
        ilanManager.yapilanbasvuru -= 1;

        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru", ilanManager.yapilanbasvuru);

        YeniBul();
      
        Destroy(this.gameObject);
    }
    void CloseClick()
    { StartCoroutine(sonrayokol()); }

    IEnumerator sonrayokol()
    {
        yield return new WaitForSeconds(0.1f);
        YeniBul();
        this.gameObject.SetActive(false);
    }
    IEnumerator YeniBul()
    {
        yield return new WaitForSeconds(0.1f);
       
    }
    // Update is called once per frame
    void Update()
    {

    }
}
