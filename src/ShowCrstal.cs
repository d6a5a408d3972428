using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved crystal count and not GameManager's value in memory, so the label changes only
/// once the count has been saved.
/// </summary>
public class ShowCrstal : MonoBehaviour {

    public Text _Crystal;
    public MiningManager _miner;

	// Use this for initialization
	void Start () {

        _Crystal.text = "Crsytal : *" + EncryptedPlayerPrefs.GetInt("CRYSTAL");
            
    }
	
	// Update is called once per frame
	void Update () {
        // Refreshes only while the miner reports a collection, and reads the saved prefs again
        // each frame while that holds.
        if (_miner.topladimi == true)
        {
            _Crystal.text = "Crsytal : *" + EncryptedPlayerPrefs.GetInt("CRYSTAL");
        }
    }
}
