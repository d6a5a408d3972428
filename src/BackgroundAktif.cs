/*
 * Shows or hides this object's Image according to the static Aktif flag, which other scripts such
 * as AppPromotion set. The check flag records which state was applied last, so enabled changes
 * only when Aktif flips.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
public class BackgroundAktif : MonoBehaviour {
    private Image _back;
    /// <summary>
    /// Shared by every instance. AppPromotion.CloseClick sets it to false.
    /// </summary>
    public static bool Aktif;
    bool check;
	void Start () {
        _back = gameObject.GetComponent<Image>();
        // Starts hidden, and check = true means the hidden state is the one currently applied.
        _back.enabled = false;
        check = true;
    }
	
	void Update () {
        if (Aktif&&check)
        {
            _back.enabled = true;
            check = false;
        }
        if (!Aktif && !check)
        {
            _back.enabled = false;
            check = true;
        }
    }
}
