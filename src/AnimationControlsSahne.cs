/*
 * Each frame, shows one of four animation objects based on the shared GameManager.isAlindimi flag
 * and a local timer, hiding the other three in every branch.
 */
using UnityEngine;

public class AnimationControlsSahne : MonoBehaviour {

    public GameObject _idlework1;
    public GameObject _idleworknorepeat;
    public GameObject _sinirlenme;
    public GameObject _working;
    /// <summary>
    /// Seconds spent in the idle cycle; it pauses without resetting while isAlindimi is true, so
    /// the cycle resumes where it stopped.
    /// </summary>
    private float timer = 0;
	// Use this for initialization
	void Start () {
        _idlework1.SetActive(true);
        _idleworknorepeat.SetActive(false);
        _sinirlenme.SetActive(false);
        _working.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
	    if(GameManager.isAlindimi)
        {
            _idlework1.SetActive(false);
            _idleworknorepeat.SetActive(false);
            _sinirlenme.SetActive(false);
            _working.SetActive(true);
        }
        // While isAlindimi is false, the looping idle stays visible until the timer passes 10
        // seconds.
        if(GameManager.isAlindimi==false && timer < 10)
        {
            timer += Time.deltaTime;
            _idlework1.SetActive(true);
            _idleworknorepeat.SetActive(false);
            _sinirlenme.SetActive(false);
            _working.SetActive(false);
        }
        // From just over 10 seconds up to 11.3 seconds the non-repeating idle plays, then the
        // timer returns to 0 and the looping idle comes back, so one full cycle lasts about 11.3
        // seconds.
        if (timer > 10 && GameManager.isAlindimi == false)
        {
            timer += Time.deltaTime;
            _idlework1.SetActive(false);
            _idleworknorepeat.SetActive(true);
            _sinirlenme.SetActive(false);
            _working.SetActive(false);
            if(timer > 11.3f)
            {
                timer = 0;
            }

        }
	}
}
