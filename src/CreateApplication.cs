/*
 * Runs a five-page wizard for starting a new game project: platform, category, name and icon,
 * priority, then review. Each page's Next button is enabled in Update only when its choice is made
 * and, for the paid steps, money covers the cost. The Set_ methods just swap pages, with
 * Set_dikkat fixing the total cost in the static Maliyet. Set_finalize spends that cost, saves
 * every choice to prefs and GameManager, marks a job as running and loads the "Sahne" scene, and
 * disabling the object resets it to page 1 with cleared choices.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreateApplication : MonoBehaviour
{
    public Button setType_name;
    public Button setPlatform;
    public Button setCategory;
    public Button setDikkat;
    public Button setfinalize;
    public InputField namefield;
    public string appname = "0";
    public string apptype;
    public string appcategory;
    public string appplatform;
    public string appDikkat;
    public string appicon;
    public GameObject page1;
    public GameObject page2;
    public GameObject page3;
    public GameObject page4;
    public GameObject page5;
    public int PlatformMaliyet;
    public int CategoryMaliyet;
    /// <summary>
    /// Static, so it keeps the last total across instances; Set_dikkat must run before Set_finalize
    /// or an older total is charged.
    /// </summary>
    public static int Maliyet = 0;
    public AudioClip _click;
    public AudioClip _choose;

	public Text _chooseplatformtext,_platformsubtitle,_choosecategory,_gamename,_chooseicon,_choosepriority,_choosefocussubtitle,_readytobuild,_rewiewtext,_buildbtntext,_next1,_next2,_next3;

    void Start ()
    {
        page1.SetActive(true);
        page2.SetActive(false);
        page3.SetActive(false);
        page4.SetActive(false);
        page5.SetActive(false);
        // Every project from this wizard is typed "Game"; nothing here changes apptype.
        apptype = "Game";
		_chooseplatformtext.text = Lang.Get.GamesChoosePlatform;
		_platformsubtitle.text = Lang.Get.GamesPlatformSubtitle;
		_choosecategory.text = Lang.Get.GamesChooseCategory;
		_gamename.text = Lang.Get.GamesOyunismine;
		_chooseicon.text = Lang.Get.GamesChooseicon;
		_choosepriority.text = Lang.Get.GamesChoosePriority;
		_choosefocussubtitle.text = Lang.Get.GamesChooseFocussubtitle;
		_readytobuild.text = Lang.Get.GamesReadytoBuild;
		_rewiewtext.text = Lang.Get.GamesPreview;
		_buildbtntext.text = Lang.Get.GamesBaslat;
		_next1.text = Lang.Get.GamesSonraki;
		_next2.text = Lang.Get.GamesSonraki;
		_next3.text = Lang.Get.GamesSonraki;
    }

    void Update()
    {
        // Name and icon are both required before the name page can be left.
        if(namefield.text == string.Empty || appicon == string.Empty)
        {
            setType_name.interactable =false;
        }
        else
        {
            setType_name.interactable = true;
        }

        if(appplatform == string.Empty || PlatformMaliyet > GameManager._Para)
        {
            setPlatform.interactable =false;
        }
        else
        {
            setPlatform.interactable = true;
        }

        if(appcategory == string.Empty || CategoryMaliyet > GameManager._Para)
        {
            setCategory.interactable = false;
        }
        else
        {
            setCategory.interactable = true;
        }

        if(appDikkat == string.Empty)
        {
            setDikkat.interactable = false;
        }
        else
        {
            setDikkat.interactable = true;
        }
        
        // These run after the per-step checks: setPlatform and setCategory also need money for
        // the combined cost, and still need their own choice.
        if(GameManager._Para < CategoryMaliyet + PlatformMaliyet)
        {
            // Example: platform 500 and category 300 need 800, so with 700 money the platform,
            // category and finalize buttons stay disabled even when chosen.
            setPlatform.interactable = false;
            setfinalize.interactable = false;
        }
        else
        {
            setfinalize.interactable = true;
            setPlatform.interactable = appplatform != string.Empty;
        }

        // The same combined check for the category button, which gets its own choice requirement
        // back when money suffices.
        if(GameManager._Para < CategoryMaliyet + PlatformMaliyet)
        {
            setCategory.interactable = false;
        }
        else
        {
            setCategory.interactable = appcategory != string.Empty;
        }
    }
    
    /// <summary>
    /// The Set_ methods only switch pages; affordability is enforced solely by Update's button
    /// states.
    /// </summary>
    public void Set_platform()
    {

        page1.SetActive(false);
        page2.SetActive(true);
        SoundManager.instance.RandomizeSfx(_click);

    }

    public void Set_category()
    {
        page2.SetActive(false);
        page3.SetActive(true);
        SoundManager.instance.RandomizeSfx(_click);
    }

    public void Set_name_type()
    {
        // The name is copied here, so later edits to the field are ignored unless this page is
        // passed again.
        appname = namefield.text;
        page3.SetActive(false);
        page4.SetActive(true);
        SoundManager.instance.RandomizeSfx(_click);
    }

    public void Set_dikkat()
    {
        // Platform 500 and category 300 make Maliyet 800, the amount Set_finalize deducts.
        Maliyet = CategoryMaliyet + PlatformMaliyet;
        page4.SetActive(false);
        page5.SetActive(true);
        SoundManager.instance.RandomizeSfx(_click);
    }

    public void Set_finalize()
    {
        EncryptedPlayerPrefs.SetInt("SonOyunMaliyeti", Maliyet);
        // Set_finalize itself does not check money; the finalize button's state in Update is the
        // only gate.
        GameManager._Para -= Maliyet;
        EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
        EncryptedPlayerPrefs.SetString("SonBaslik",appname.ToString());
        EncryptedPlayerPrefs.SetString("SonOyunName",appname);
        EncryptedPlayerPrefs.SetString("SonOyunType", apptype);
        EncryptedPlayerPrefs.SetString("SonOyunCategory", appcategory);
        EncryptedPlayerPrefs.SetString("SonOyunPlatform", appplatform);
        EncryptedPlayerPrefs.SetString("SonOyunDikkat", appDikkat);
       EncryptedPlayerPrefs.SetString("SonOyunicon", appicon);
       
        GameManager.appname = appname;
        GameManager.apptype = apptype;
        GameManager.appcategory = appcategory;
        GameManager.appplatform = appplatform;
        GameManager.appDikkat = appDikkat;
        GameManager.appicon = appicon;

        BackgroundAktif.Aktif = false;
        // These flags make other screens treat a job as taken: BlackEmailManager blocks accepting
        // mails and BtctoFull starts pricing with its 1% rate.
        GameManager.isAlindimi = true;
        GameManager.OyunYapiliyor = true;
        EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
        EncryptedPlayerPrefs.SetInt("OyunYapiliyor", 1);
        SoundManager.instance.RandomizeSfx(_click);

        // The scene load comes last, after all choices have been saved.
        Application.LoadLevel("Sahne");
    }

    void OnDisable()
    {
        // Runs only when the wizard is really hidden in the hierarchy, so the next opening starts
        // on page 1 with empty choices.
        if (!this.gameObject.activeInHierarchy)
        {
            gameObject.SetActive(false);
            page1.SetActive(true);
            page2.SetActive(false);
            page3.SetActive(false);
            page4.SetActive(false);
            page5.SetActive(false);
            appname = string.Empty;
            apptype = string.Empty;
            appcategory = string.Empty;
            appplatform = string.Empty;
            appDikkat = string.Empty;
            appicon = string.Empty;
        }
    }

}
