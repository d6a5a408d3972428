using UnityEngine;

public class ExpandTimeSave : MonoBehaviour {
	float timer;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer = timer + Time.deltaTime;
		// The save runs every 10 seconds. saat is cut down to a whole number when stored, so 13.9
		// is saved as 13.
		if (timer > 10f) {
			EncryptedPlayerPrefs.SetInt ("Exp", GameManager._Exp);
			EncryptedPlayerPrefs.SetInt ("SaatKac", (int) GunveSaat.saat);
			timer =0;
		}
	}
}
