/*
 * Toggles _supurge on a repeating timer and, each frame, keeps _kazan active exactly while
 * GameManager.isAlindimi is true.
 */
using UnityEngine;

public class HalloweenControls : MonoBehaviour {
    float timer;
    public GameObject _supurge;
    public GameObject _kazan;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        timer += Time.deltaTime;
        // _supurge shows from 40 to 52.5 seconds, then the timer resets, which gives a 52.5-second
        // cycle.
        if (timer > 40)
        {
            _supurge.SetActive(true);
            if (timer > 52.5f)
            {
                _supurge.SetActive(false);
                timer = 0;
            }
        }
        if (GameManager.isAlindimi && !_kazan.activeSelf)
        {
            _kazan.SetActive(true);
        }
        if (!GameManager.isAlindimi && _kazan.activeSelf)
        {
            _kazan.SetActive(false);
        }
	}
}
