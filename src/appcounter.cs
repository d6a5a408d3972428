/*
 * Shows the saved "YapilanToplamOyun" count whenever enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class appcounter : MonoBehaviour {
    Text _counter;
	// Use this for initialization
	void Start () {
		_counter=GetComponent<Text>();
	}
    void OnEnable(){
		// OnEnable runs before Start.
		_counter=GetComponent<Text>();
		_counter.text=EncryptedPlayerPrefs.GetInt("YapilanToplamOyun").ToString();
    }
}
