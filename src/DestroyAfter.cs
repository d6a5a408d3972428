using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DestroyAfter : MonoBehaviour {
	public float seconds;
	// Use this for initialization
	void Start () {
		StartCoroutine(Death());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// This removes the whole GameObject the given number of seconds after Start.
	/// </summary>
	IEnumerator Death(){
		yield return new WaitForSeconds (seconds);
		Destroy (this.gameObject);
	}
}
