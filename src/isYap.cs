/*
 * Start and Update are both empty, so this component does nothing at runtime.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class isYap : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	    
	}
}
