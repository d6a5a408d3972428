/*
 * Stretches this object's RectTransform to 362 units per unlocked freelancer set plus one, so 2
 * unlocks give a height of 1086.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.EventSystems;
using Facebook.Unity;

public class Freelancers3luSets : MonoBehaviour {
	public static int AcilanToplamKilit;
	int oldacilantoplam;
	RectTransform _rect;
	float timer;
	// Use this for initialization
	void Start () {
		_rect = gameObject.GetComponent<RectTransform> ();
		AcilanToplamKilit = EncryptedPlayerPrefs.GetInt ("AcilanToplamFreelancerKilidi");
		_rect.sizeDelta = new Vector2 (0, 362 * (AcilanToplamKilit+1));
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;

		// Reapplied once a second so unlocks made by SatinAl show up.
		if (timer > 1) {
			_rect.sizeDelta = new Vector2 (0, 362 * (AcilanToplamKilit+1));
			timer = 0;
		}
	}
}
