/*
 * Locks a level-select button until GameManager._Level reaches this button's level, and shows
 * _leveltext while the button is locked.
 */
using UnityEngine;
using UnityEngine.UI;

public class lvlCheker : MonoBehaviour
{
    bool checker = false;
    Button _btn;
    public int level;
    public GameObject _leveltext;
    void Awake()
    {
        _btn = GetComponent<Button>();
        if (GameManager._Level >= level)
        {
            _leveltext.SetActive(false);
            _btn.interactable = true;
        } else
        {
            _leveltext.SetActive(true);
            _btn.interactable = false;
        }
    }
    void Update()
    {
        // Unlocks the button once the required level is reached. checker stops this from running
        // again, and nothing here locks the button again if the level later drops.
        if (GameManager._Level >= level && checker == false)
        {
            _leveltext.SetActive(false);
            _btn.interactable = true;
            checker = true;
        } 
    }
}
