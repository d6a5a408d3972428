/*
 * One job listing row. On Start it finds the ilanManager, works out the pay from the player level
 * and a random roll, fills the title, days and level texts by child index and wires its accept
 * button. Accepting adds one to the static ilanManager.yapilanbasvuru, copies it to
 * "YapilanAnlikBasvuru", raises the saved total "YapilanToplamBasvuru" and shows the taken marker.
 * Two seconds later it has the manager spawn a new row and resize the list, then destroys itself.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class Tekil_ilan : MonoBehaviour {

    public Text _baslik;
    Text _gunler;
    Text _level;
    Text _parasi;
    ilanManager _ilanmanager;
    Button _kabulet;
    int sanspayi;
    int parasi;
    int baslik;
    GameObject _takenObject;
    /// <summary>
    /// Once true, Update stops switching the button on or off.
    /// </summary>
    public bool taken;
    
	void Start () {
        _ilanmanager = GameObject.Find("ilanManager").GetComponent<ilanManager>();
        sanspayi=Random.Range(1,100);
        // Needs only sanspayi from the line above, so it can run before the Text lookups.
        Paraayarla();
        _baslik=transform.GetChild(0).GetComponent<Text>();
        _gunler=transform.GetChild(1).GetComponent<Text>();
        _level=transform.GetChild(2).GetComponent<Text>();
        _parasi=transform.GetChild(3).GetComponent<Text>();
        _takenObject=gameObject.transform.GetChild(5).gameObject;
        _parasi.text="$"+parasi.ToString();
        _level.text="Level "+GameManager._Level.ToString();
        // 1 to 8, each matched by an if in Baslikbul.
        baslik=Random.Range(1,9);
        Baslikbul();
        GunAyarla();
         _kabulet=transform.GetChild(4).GetComponent<Button>();
         _kabulet.onClick.AddListener(TaskOnClick);
         _takenObject.SetActive(false);
	}

	void Update () {
                // Three or more stored applications lock every untaken row.
                if(EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru")>=3 && !taken)
                {
                    _kabulet.interactable=false;
                }
                if(EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru")<3 && !taken)
                {
                    _kabulet.interactable=true;
                }
	}

    void TaskOnClick()
    {
        taken=true;
        ilanManager.yapilanbasvuru++;
        // The total comes from the saved value plus one, not from a field.
        GameManager._Basvurulan_is=EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru") + 1;
        EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru",ilanManager.yapilanbasvuru);
        EncryptedPlayerPrefs.SetInt("YapilanToplamBasvuru",GameManager._Basvurulan_is);
        _kabulet.interactable=false;
        _takenObject.SetActive(true);
        StartCoroutine(sonrayokol());
    }
    IEnumerator sonrayokol()
    {
        yield return new WaitForSeconds(2);
            _ilanmanager.ilancek();
            // Destroy below is deferred, so childCount still includes this row when the height is
            // set.
            _ilanmanager.CheckRect();
          Destroy(this.gameObject);  
    }

	 void Baslikbul (){
			if (baslik == 1) {
					_baslik.text = "PHP Developer";
			}
			if (baslik == 2) {
					_baslik.text = "Need Designer";
			}
			if (baslik == 3) {
					_baslik.text = "Need UX Manager";
			}
			if (baslik == 4) {
					_baslik.text = "C# Developer";
			}
			if (baslik == 5) {
					_baslik.text = "HTML/CSS";
			}
			if (baslik == 6) {
					_baslik.text = "Game Developer";
			}
			if (baslik == 7) {
					_baslik.text = "3D Modeller";
			}
			if (baslik == 8) {
					_baslik.text = "2D Designer";
			}
		}
	void GunAyarla () {
		        // Integer division: sanspayi 99 gives 4 plus 1 to 6, so 5 to 10 days; sanspayi 1
		        // gives 1 to 6.
		        _gunler.text=(sanspayi/20+Random.Range(1,7)).ToString()+" Days";
	}
    void Paraayarla()  {
                // Level 3, sanspayi 50: 300/3 = 100 plus 50*3*2 = 300, so $400.
                parasi=GameManager._Level*100/3+sanspayi*GameManager._Level*2;
    }
}
