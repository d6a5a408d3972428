/*
 * Shows a tap guide while GameManager.isAlindimi is true, and retires it for good once
 * GameManager._Exp goes above 1. The stored TapGuideM2 flag makes this object destroy itself, both
 * in Start and in the periodic check.
 */
using UnityEngine;
using UnityEngine.UI;

public class tapguide : MonoBehaviour
{
    public GameObject guide;
    bool check = false;
    float timer = 0;
    // Start is called before the first frame update
    void Start()
    {
        if (EncryptedPlayerPrefs.GetInt("TapGuideM2") == 1)
        {
            Destroy(this.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;

        // The timer is reset after each check, so the work runs at most once every 0.3 seconds
        // instead of every frame.
        if (timer > 0.3f)
        {
            if (GameManager.isAlindimi == true)
            {
                if (check == false)
                {
                    guide.SetActive(true);
                    check = true;
                }
                // The flag is saved here, and the check below destroys the object in the same
                // pass.
                if (GameManager._Exp > 1)
                {
                    EncryptedPlayerPrefs.SetInt("TapGuideM2", 1);
                }
            }
            else
            {
                guide.SetActive(false);
            }
            if (EncryptedPlayerPrefs.GetInt("TapGuideM2") == 1)
            {
                Destroy(this.gameObject);
            }
            timer = 0;
        }
    }
}
