/*
 * Keeps the job listing list. On its first Start in a run it spawns ten rows from the "ilan/ilan"
 * resource; the static ilkilanlar stops a second batch. It keeps the container height at 58 per
 * child. The rows add to yapilanbasvuru, and each frame Update writes the stored count into a
 * label and resets a negative stored value to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ilanManager : MonoBehaviour {
	RectTransform _rect;
	float checktime;
	static bool ilkilanlar;
	GameObject _ilanObject;
	public static int yapilanbasvuru;
	Text yapilanbasvurutext;
	// Use this for initialization
	void Start () {
		_ilanObject=Resources.Load<GameObject>("ilan/ilan");
		yapilanbasvurutext=GameObject.Find("BasvuruText").GetComponent<Text>();
        if(!ilkilanlar){
                            ilkilancek();
                            ilkilanlar=true;
        } 
		_rect=gameObject.GetComponent<RectTransform>();
		// Ten rows give a height of 580.
		_rect.sizeDelta=new Vector2(0,_rect.childCount*58);
	}
	
	// Update is called once per frame
	void Update () {
		yapilanbasvurutext.text="iş başvurusu : 3/"+EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru");
       if (EncryptedPlayerPrefs.GetInt("YapilanAnlikBasvuru")<0){
            EncryptedPlayerPrefs.SetInt("YapilanAnlikBasvuru",0);
        }
	}
        public void ilancek()
        {
                GameObject _go=Instantiate(_ilanObject,new Vector3(0,0,0),Quaternion.identity);
                _go.transform.parent=gameObject.transform;
        }  
            void ilkilancek()
            {
                for(int i=0;i<10;i++)
                {
                        GameObject _go=Instantiate(_ilanObject,new Vector3(0,0,0),Quaternion.identity);
                        _go.transform.parent=gameObject.transform;
                }

            }
    public void CheckRect()
        {
            _rect.sizeDelta=new Vector2(0,_rect.childCount*58);

        }
}
