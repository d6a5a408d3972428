using UnityEngine;

/// <summary>
/// This has no behaviour; both Unity callbacks are empty.
/// </summary>
public class ilanBilgileriDbKaydet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
