/*
 * Each change of its Toggle, on or off, copies dikkatadi into the CreateApp object's appDikkat and
 * plays that object's choose sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class appCreateDikkatToggle : MonoBehaviour {
	Toggle _toggle;
	CreateApplication _createapp;
	public string dikkatadi;
	// Use this for initialization
	void Start () {
		 _createapp=GameObject.Find("CreateApp").GetComponent<CreateApplication>();
        _toggle=GetComponent<Toggle>();
        _toggle.onValueChanged.AddListener((bool a)=>{DoitDikkat(_toggle);});
	}
	void DoitDikkat(Toggle change)
	{
		_createapp.appDikkat=dikkatadi;
		SoundManager.instance.RandomizeSfx(_createapp._choose);
	}
	
}
