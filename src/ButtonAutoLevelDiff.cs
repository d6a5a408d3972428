using UnityEngine;

/// <summary>
/// Reveals the auto button once the level is above 1 and never hides it again.
/// </summary>
public class ButtonAutoLevelDiff : MonoBehaviour {

    float timer;
    public GameObject _ButtonAuto;
	// Use this for initialization
	void Start () {

      
	}
	
	// Update is called once per frame
	void Update () {

        // Otomatik işaretleme
        if (GameManager._Level > 1)
        {
            if (!_ButtonAuto.activeSelf)
            {
                _ButtonAuto.SetActive(true);
            }
        }

	}
}
