using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class infoSelf : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		StartCoroutine (BusyFalser());
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator BusyFalser()
	{
		// busy is released after two seconds so the next notice can start while this one lingers
		// one more second.
		yield return new WaitForSeconds (2f);
		infoManager.busy = false;
		yield return new WaitForSeconds (1f);
		Destroy (gameObject);
	}
}
