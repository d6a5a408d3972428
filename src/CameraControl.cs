using UnityEngine;
using UnityEngine.UI;

public class CameraControl : MonoBehaviour {

 
    Camera _cam;
    public CanvasScaler _scaler;
	// Use this for initialization
	void Start () {
        _cam = GetComponent<Camera>();
        // Narrow screens (width at most half the height) lean the canvas scaler more toward width
        // matching than wider screens do.
        if (Camera.main.aspect <= 0.5f)
        {
            _scaler.matchWidthOrHeight = 0.6f;
        }
        if (Camera.main.aspect > 0.5f)
        {
            _scaler.matchWidthOrHeight = 0.9f;
        }
    }
	
	// Update is called once per frame
	void Update () {


    }
}
