/*
 * Wires this button to play the bottom bar's click, hide its parent object and turn off the shared
 * background flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class CloseButton : MonoBehaviour {

	Button thisbutton;
	BottomButtons _bottom;
	void Start () 
	{
		_bottom = GameObject.Find("BottomButtons").GetComponent<BottomButtons>();
		thisbutton = gameObject.GetComponent<Button>();
		thisbutton.onClick.AddListener(Close);
	}

	void Close()
	{
		SoundManager.instance.RandomizeSfx(_bottom._click);
		gameObject.transform.parent.gameObject.SetActive(false);
		BackgroundAktif.Aktif = false;
	}
}
