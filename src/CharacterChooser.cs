/*
 * On Awake, builds the saved active character from a Resources prefab under this object, then
 * positions, scales and names it. It also records the choice in the static choosen.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterChooser : MonoBehaviour {

    public GameObject _Char;
    public static int choosen;
    // Use this for initialization

    void Awake()
    {
        KarakterYarat();
    }

    // Update is called once per frame
    void Update () {
	    
	}

    void KarakterYarat()
    {
        // The prefab path and the name both append the saved "AktifChar" number, so a missing
        // prefab for that number leaves nothing to instantiate.
        _Char = Resources.Load<GameObject>("Karakter/MainKarakter" + EncryptedPlayerPrefs.GetInt("AktifChar"));
        GameObject child = Instantiate(_Char, new Vector3(0, 0, 0), Quaternion.identity); // Karakteri yaratma
        child.transform.SetParent(gameObject.transform);// Parenta atama
        child.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, 30, 10); //rect'teki pozisyonu. 
        child.transform.localScale = new Vector2(1.27f, 1.27f);
        child.name = "MainKarakter" + EncryptedPlayerPrefs.GetInt("AktifChar");
        choosen = EncryptedPlayerPrefs.GetInt("AktifChar");
    }
}
