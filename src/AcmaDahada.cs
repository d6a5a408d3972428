/*
 * Hides this object at start when the stored "shoptiklandi" flag equals 1, and shows it for any
 * other value.
 */
using UnityEngine;
using UnityEngine.UI;

public class AcmaDahada : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    if(EncryptedPlayerPrefs.GetInt("shoptiklandi")==1)
        {
            this.gameObject.SetActive(false);
        }
        else
        {
            this.gameObject.SetActive(true);
        }
	}
	
}
