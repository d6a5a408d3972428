using UnityEngine;

public class DansGuide : MonoBehaviour
{

    public GameObject _guide2;
    // Use this for initialization

    void Start()
    {

    }
	
	// Update is called once per frame
	void Update () {
	
	}


    /// <summary>
    /// Moves from the first guide page to the second.
    /// </summary>
    public void Guide1()
    {
        _guide2.SetActive(true);
        gameObject.SetActive(false);
    }

    public void Guide2()
    {
        // Saves the guide as seen only when the last page is closed.
        EncryptedPlayerPrefs.SetInt("GuideTaken5", 1);

        gameObject.SetActive(false);
    }

}
