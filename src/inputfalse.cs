/*
 * Clears the attached input field's text whenever its object is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class inputfalse : MonoBehaviour {

	UnityEngine.UI.InputField _in;
	void OnDisable()
	{
		_in = gameObject.GetComponent<UnityEngine.UI.InputField> ();
		_in.text = string.Empty;
	}
}
