/*
 * Shows its first child bar while GameManager.isAlindimi is set, or at Start when the saved
 * "isAlindimi" is 1. The static falseothers stops all of this.
 */
using UnityEngine;
using UnityEngine.UI;

public class TopAreaText : MonoBehaviour {
	GameObject _areabar;
	public static bool falseothers;
	/// <summary>
	/// Starts false, so a bar shown at Start from the saved flag is hidden by Update while
	/// isAlindimi is false.
	/// </summary>
	bool acik;
	bool kapali;
	string param;
	// Use this for initialization
	void Start () {
		if(!falseothers)
		{	_areabar=transform.GetChild(0).gameObject;
        if(EncryptedPlayerPrefs.GetInt("isAlindimi") == 1 ||GameManager.isAlindimi)
        	{
					_areabar.SetActive(true);
               
            }
			else
			{
				_areabar.SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
				if(!falseothers){        
				if(GameManager.isAlindimi && !acik){
					acik=true;
					_areabar.SetActive(true);
				}

				
				if(!GameManager.isAlindimi  && acik){
				acik=false;
				_areabar.SetActive(false);
				}
		}
    
	}
 
}
