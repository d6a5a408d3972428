/*
 * Connects a UI Toggle to the CreateApplication on the CreateApp object. When the toggle changes,
 * it writes this toggle's cost and label into the platform or category choice and plays the choose
 * sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class AppCreateTurToogle : MonoBehaviour {

	Toggle _toggle;
	public bool platform;
	public bool category;
	public string PlatformOrCategory;
	CreateApplication _createapp;
	public int Maliyeti;

	void Start () {
		_createapp = GameObject.Find("CreateApp").GetComponent<CreateApplication>();
		_toggle = GetComponent<Toggle>();
		// The listener runs on every value change, including when the toggle is switched off. If
		// both flags are set, both handlers run.
		if (platform) {
			_toggle.onValueChanged.AddListener(delegate (bool a) {
				DoitPlat(_toggle);
			});
		}
		if (category) {
			_toggle.onValueChanged.AddListener(delegate (bool a) {
				DoitCat(_toggle);
			});
		}
	}
	void DoitCat(Toggle change){
		_createapp.CategoryMaliyet = Maliyeti;
		_createapp.appcategory = PlatformOrCategory;
		SoundManager.instance.RandomizeSfx(_createapp._choose);
	}
	void DoitPlat(Toggle change){
		_createapp.PlatformMaliyet = Maliyeti;
		_createapp.appplatform = PlatformOrCategory;
		SoundManager.instance.RandomizeSfx(_createapp._choose);
	}
}
