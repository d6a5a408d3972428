/*
 * When its Toggle changes, sets the app's icon path on CreateApp from this object's position among
 * its siblings and plays the choose sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AppCreateiconToggle : MonoBehaviour {

	Toggle _toggle;
	CreateApplication _createapp;

	void Start () {
		_createapp = GameObject.Find("CreateApp").GetComponent<CreateApplication>();
		_toggle = GetComponent<Toggle>();
			_toggle.onValueChanged.AddListener(delegate (bool a) {
				Doiticon(_toggle);
			});
		
	}
	void Doiticon(Toggle change){
		// The index is made one-based, so the first sibling (index 0) gives App/icons/1.
		_createapp.appicon = "App/icons/" + (transform.GetSiblingIndex()+1).ToString();
		SoundManager.instance.RandomizeSfx(_createapp._choose);
	}
}
