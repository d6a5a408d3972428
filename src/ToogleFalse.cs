/*
 * Turns this object's Toggle off when disabled and logs its name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToogleFalse : MonoBehaviour {
    Toggle _tg;
	void OnDisable()
    {
        
        _tg=gameObject.GetComponent<Toggle>();
        _tg.isOn=false;
        print(_tg.gameObject.name);

    }
}
