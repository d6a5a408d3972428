using UnityEngine;

public class ArkaplanAyarla : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The child index equals GameManager._MapPlace, so this object needs at least _MapPlace +
        // 1 children. No child is deactivated here, so the others must start inactive.
        this.gameObject.transform.GetChild(GameManager._MapPlace).gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
}
