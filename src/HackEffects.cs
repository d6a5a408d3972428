/*
 * Each frame, this turns both glitch effects on while the hack panel is active and
 * GameManager.Hacked is set, and turns them off once Hacked is cleared. Neither change happens
 * while GameManager.isAlindimi is true.
 */
using UnityEngine;

public class HackEffects : MonoBehaviour
{

    public AnalogGlitch _analog;
    public DigitalGlitch _digital;
    public GameObject _HackUi;
    void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {
        if (_HackUi.activeInHierarchy && GameManager.Hacked && !_analog.enabled && !GameManager.isAlindimi)
        {
            _digital.enabled = true;
            _analog.enabled = true;
        }
        if (!GameManager.Hacked && _analog.enabled && !GameManager.isAlindimi )
        {
            _digital.enabled = false;
            _analog.enabled = false;
        }
    }
}
