/*
 * Keeps the static hackTheMack flag. At start it is restored from the encrypted "emaGudeM" value,
 * and during play it is set once money, reputation, map place and day count reach an unusual
 * combination.
 */
using System.Security.Cryptography;
using UnityEngine;

public class HackerChecker : MonoBehaviour
{
    bool hackcheck;
    public static bool hackTheMack;
    float timer;
    int basvuru;
    // Use this for initialization
    void Start()
    {
            if (EncryptedPlayerPrefs.GetInt("emaGudeM") == 1)
            {
                hackTheMack = true;
            }
            basvuru = EncryptedPlayerPrefs.GetInt("YapilanToplamBasvuru");
    }
    // Update is called once per frame
    private void Update()
    {
        // hackcheck stops this block from running more than once per object.
        if (!hackTheMack && GameManager._Para > 2000000 && GameManager._MapPlace < 1 && GameManager._Reputation > 100000 && GunveSaat.DailyGun<50 && !hackcheck)
        {
            if (EncryptedPlayerPrefs.GetInt("emaGudeM") == 0)
            {
                EncryptedPlayerPrefs.SetInt("emaGudeM", 1);
                hackTheMack = true;
            }
            hackcheck = true;
        }
    }
}
