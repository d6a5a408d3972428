using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the stored "sss" value shortened, reading it once at start and writing it back every
/// frame.
/// </summary>
public class Numbertester : MonoBehaviour {
    private Text _text;
    public Text _converted;
    private long _paya;
    private string _st;

    // Use this for initialization
    void Start () {
        _text = GetComponent<Text>();
        _paya = System.Convert.ToInt64(PlayerPrefs.GetString("sss", "0"));
		}
	
	// Update is called once per frame
	void Update () {
        
        _st = _paya.ToString().formatStringWithDot();
        // At most four characters after formatting; a shorter number shows whole.
        _text.text = _st.Substring(0, System.Math.Min(4, _st.Length))+" B";

        _converted.text = System.Convert.ToInt64(PlayerPrefs.GetString("sss", "0")).ToString();
        PlayerPrefs.SetString("sss",_paya.ToString());


    }
}
