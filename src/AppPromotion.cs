/*
 * Shows the detail page for the app whose id AppOneListed.PromotionClick saved. It displays the
 * name, the icon and the days since release, and hides the "CreatedApp" list while open. Back
 * shows the list again and destroys the page. Close destroys the page and clears
 * BackgroundAktif.Aktif without reactivating the list.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;

public class AppPromotion : MonoBehaviour
{
    public int appid;
    public string appname;
    public Image _icon;
    string  RealeseLoad;
    int realesedate;
    public Text appbaslik,realese;
    public Button _back;
    public Button _close;
    Sprite _sprite;
    GameObject _CreatedArea;
   
    void Start()
    {
        appid = EncryptedPlayerPrefs.GetInt("Sonistenenbilgi");
        ismicek();
        appbaslik.text = appname;
        RealeseLoad = "RealeseDateApp" + appid.ToString();
        // Days since release are the current day count minus the saved release day. For example,
        // day 12 minus day 9 shows "Released 3 day ago".
        realesedate = EncryptedPlayerPrefs.GetInt("KacinciGun") - EncryptedPlayerPrefs.GetInt(RealeseLoad);
        realese.text = "Released "+ realesedate.ToString()+" day ago";
        _back.onClick.AddListener(BackClick);
        _close.onClick.AddListener(CloseClick);
        // GameObject.Find only finds active objects, so this has to run while the list is still
        // shown, and the reference is kept so BackClick can turn the list back on.
        _CreatedArea = GameObject.Find("CreatedApp");
        _CreatedArea.SetActive(false);
    }
    void CloseClick()
    {
        Destroy(gameObject);
        BackgroundAktif.Aktif = false ;
    }
    void BackClick()
    {
        _CreatedArea.SetActive(true);
        Destroy(gameObject);
    }
    void ismicek()
    {
        appname = EncryptedPlayerPrefs.GetString("ApplicationName" + appid.ToString());
        _sprite = Resources.Load<Sprite>(EncryptedPlayerPrefs.GetString("Applicationicon" + appid.ToString()));
        _icon.sprite = _sprite;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
