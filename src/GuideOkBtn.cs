/*
 * Dismisses one tutorial panel on click by hiding its parent and advancing the shared step
 * counter. At step 13 it marks the tutorial finished, both in memory and in stored prefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideOkBtn : MonoBehaviour {
    private Button _btn;
    void Start ()
    {
        _btn = gameObject.GetComponent<Button>();
        _btn.onClick.AddListener(Click);
    }
    private void Click()
    {
        GuideCreator.GuideNum++;
        gameObject.transform.parent.gameObject.SetActive(false);
        if(GuideCreator.GuideNum==13)
        {
            GuideCreator.GuideBitti = 1;
            EncryptedPlayerPrefs.SetInt("GuideTaken4", 1);
        }
    }
	void Update () {
		
	}
}
