/*
 * Clicking this button hides its parent panel and clears the shared BackgroundAktif.Aktif flag.
 */
using UnityEngine;
using UnityEngine.UI;
public class ClosebuttonBaska : MonoBehaviour {

	// Use this for initialization
    Button thisbutton;
	void Start () {
	    thisbutton = GetComponent<Button>();
        thisbutton.onClick.AddListener(Close);
	}

    void Close()
    {
        gameObject.transform.parent.gameObject.SetActive(false);
        BackgroundAktif.Aktif = false;
    }
	
}
