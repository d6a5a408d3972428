/*
 * Holds inspector fields for one investment pack's title and cash display.
 */
using UnityEngine;
using UnityEngine.UI;

public class investPack : MonoBehaviour {

    public string investkac;
    public string _baslik;
    public Text _basliktext;
    public Text _cashtext;
    public GameObject _cashareaall;

}
