/*
 * Watches the saved experience values each frame and handles two cases. On the first run it sets
 * up the level-one threshold of 550. When experience passes the threshold, it raises the level and
 * pays a crystal reward. A check flag blocks a second level-up for about 3.2 seconds after each
 * one.
 */
using UnityEngine;
using System.Collections;

public class Experience : MonoBehaviour
{

    bool check;
    bool level1check;

    // Use this for initialization
    void Start()
    {



    }

    void LevelExps()
    {

        // Only reached once _MaxExp is above 1, because Update guards the call. Exp is reset, and
        // the persisted flag keeps this branch from running again.
        if (GameManager.OyunailkGirismi == true)
        {
            GameManager._Level = GameManager._Level;
            EncryptedPlayerPrefs.SetInt("Level", GameManager._Level);
            GameManager._MaxExp = 550 * 1;
            EncryptedPlayerPrefs.SetInt("MaxExp", GameManager._MaxExp);
            GameManager._Exp = 0;
            EncryptedPlayerPrefs.SetInt("Exp", 0);
            EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
            GameManager.OyunailkGirismi = false;
            check = false;
        }

        else if (GameManager._Exp > GameManager._MaxExp && check == false)
        {
            GameManager._Level = GameManager._Level + 1;
            EncryptedPlayerPrefs.SetInt("Level", GameManager._Level);
            // The threshold scales with the new level: at level 3 it is 3 * 550 = 1650. Exp is
            // reset to 0, so experience above the old threshold is not carried over.
            GameManager._MaxExp = GameManager._Level * 550 * 1;
            EncryptedPlayerPrefs.SetInt("MaxExp", GameManager._MaxExp);
            GameManager._Exp = 0;
            EncryptedPlayerPrefs.SetInt("Exp", 0);
            infoManager.information(9);
            StartCoroutine(checkfalse());
            check = true;
            GunveSaat.hackday++;
            EncryptedPlayerPrefs.SetInt("HackDay", GunveSaat.hackday);

        }

    }

    /// <summary>
    /// Pays 10 crystals after 0.2 s, then clears check after 3 more seconds to allow the next
    /// level-up.
    /// </summary>
    IEnumerator checkfalse()
    {
        yield return new WaitForSeconds(0.2f);
        GameManager._Crystal += 10;
        EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
        yield return new WaitForSeconds(3f);
        check = false;

    }

    // Update is called once per frame
    void Update()
    {
        if (GameManager._MaxExp > 1)
        {
            LevelExps();
        }
    }
}
