using UnityEngine;

public class BaloonMapPins : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The pin number is _MapPlace + 1, so map place 0 gives pin 1.
        acikpin = GameManager._MapPlace+1;
        
	}
	private int acikpin;
	
	// Update is called once per frame
	void Update () {
	  
	}
}
