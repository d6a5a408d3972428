using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the day-speed multiplier stored under "ZmnTommy" as a label, one step above the stored value.
/// </summary>
public class GunXText : MonoBehaviour {

    Text gunx;
    // Use this for initialization
    void Start () {
        gunx = GetComponent<Text>();
        // Values 0 to 3 map to "1x" to "4x"; any other value leaves the text as set in the editor.
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy")==0)
        {
            gunx.text = "1x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 1)
        {
            gunx.text = "2x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 2)
        {
            gunx.text = "3x";
        }
        if (EncryptedPlayerPrefs.GetInt("ZmnTommy") == 3)
        {
            gunx.text = "4x";
        }

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
