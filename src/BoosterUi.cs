using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the remaining mail booster time while it runs and hides the timer background once it ends.
/// </summary>
public class BoosterUi : MonoBehaviour {

    public Text _timer;
    public  GameObject timeBack;
    // Use this for initialization
    void Start () {
	  
	}
	
	// Update is called once per frame
	void Update (){

        if (GunveSaat.MailBoosterActive)
        {
            // Shows 120 minus the elapsed booster time, so the count goes down from 120.
            _timer.text = ((int)(GunveSaat.MailBoosterTime -120)*-1).ToString(); //Negatif gostermemek için
        }

        if (!GunveSaat.MailBoosterActive)
        {
            if (timeBack.activeInHierarchy)
                timeBack.SetActive(false);
        }

	}
}
