/*
 * Once a 0.2 second start delay has passed, adds one YatirimOpened prefab from Resources as a
 * child every 0.1 seconds. It stops when childCount - 1 reaches GameManager.AcilanToplamYatirim.
 */
using UnityEngine;
using System.Collections;

public class YatirimKazancCreator : MonoBehaviour {
	public GameObject _OfisScripts;
	private int ofiskazancontent;
	private bool Haziriz;
	float timer;


	void Start () {
		StartCoroutine(ContentFinder());
	}

	IEnumerator ContentFinder(){
		yield return new WaitForSeconds(0.2f);
		Haziriz = true;
	}

	void Update () {
		timer += Time.deltaTime;
		if(timer > 0.1f){
			ofiskazancontent = gameObject.transform.childCount - 1;
			if(Haziriz){
				if(ofiskazancontent >= GameManager.AcilanToplamYatirim){
					// Returning here skips the timer reset, so once the count is reached it is
					// rechecked every frame.
					return;
				}
				HesaplaveKoy();
			}
			timer = 0;
		}

	}

	void HesaplaveKoy(){
		_OfisScripts = (GameObject)Resources.Load("ofis/YatirimOpened");
		GameObject _ofisayary = Instantiate(_OfisScripts, new Vector3(0,0,0), Quaternion.identity);
		_ofisayary.transform.SetParent(gameObject.transform);
	}
}
