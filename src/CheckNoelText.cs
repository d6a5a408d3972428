/*
 * Changes both labels to "Choose" and "Purchased" if the fourth character is saved as bought;
 * otherwise it leaves them unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckNoelText : MonoBehaviour {

    public Text _noelfree;
    public Text _noelfree2;
    // Use this for initialization
    void Start()
    {
        if(EncryptedPlayerPrefs.GetInt("Char4SatinAlindi") == 1)
        {
            _noelfree.text = "Choose";
            _noelfree2.text = "Purchased";
        }


    }

	
}
