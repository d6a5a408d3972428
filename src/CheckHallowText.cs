/*
 * Switches both labels to "Choose" and "Purchased" when the third character is saved as bought;
 * otherwise they keep their scene text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckHallowText : MonoBehaviour {

    public Text _hallowfree;
    public Text _hallowfree2;
    // Use this for initialization
    void Start()
    {
        if(EncryptedPlayerPrefs.GetInt("Char3SatinAlindi") == 1)
        {
            _hallowfree.text = "Choose";
            _hallowfree2.text = "Purchased";
        }


    }

	
}
