/*
 * Every frame, the object stays shown only while GuidesScript.bulunannokta equals its 1-based
 * sibling position.
 */
using UnityEngine;

public class SelfGuide1_9 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
        if (GuidesScript.bulunannokta == transform.GetSiblingIndex() + 1)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
	}
}
