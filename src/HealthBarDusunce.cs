using UnityEngine;

/// <summary>
/// Holds inspector references only; no behaviour runs yet.
/// </summary>
public class HealthBarDusunce : MonoBehaviour {

    public Animator _animhealth;
    public GameObject _particlehealth;
    bool kapat;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
