/*
 * Gates the BlackMarket scene behind a one-time payment of 500 crystals, remembered as 1 under the
 * BlackMarketAccess key.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackMarketAccess : MonoBehaviour {

    public static int BlackMarketOpened;

    public GameObject areusure;
    public GameObject btclimit;
    // Use this for initialization
    void Start () {
        BlackMarketOpened = EncryptedPlayerPrefs.GetInt("BlackMarketAccess");

        // Once access has been paid for, the btclimit object is hidden.
        if (BlackMarketOpened == 1)
        {
            btclimit.SetActive(false);
        }
	}
	
    /// <summary>
    /// Loads the scene if access is already paid, shows the confirmation when at least 500 crystals
    /// are held, and otherwise shows information message 7.
    /// </summary>
    public void GoMarket()
    {
        if(BlackMarketOpened==1)
        {
            Application.LoadLevel("BlackMarket");
        } else if(GameManager._Crystal>=500)
        {
            areusure.SetActive(true);
        } else
        {
            infoManager.information(7);
        }

    }

    public void AreusureYES()
    {
        // The balance is checked again on confirmation, so a balance that dropped while the prompt
        // was open still shows message 7.
        if(GameManager._Crystal>=500)
        {
            GameManager._Crystal -= 500;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            EncryptedPlayerPrefs.SetInt("BlackMarketAccess", 1);
            Application.LoadLevel("BlackMarket");
        } else
        {
            infoManager.information(7);
        }

    }
}
