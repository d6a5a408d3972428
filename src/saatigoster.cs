using UnityEngine;
using UnityEngine.UI;

public class saatigoster : MonoBehaviour
{
    public Slider _slider;
    public Text _timer;
    // Start is called before the first frame update
    void Start()
    {
        _slider.maxValue = GunveSaat.maxSaat;
    }

    void Update()
    {
        // Shows the hours left as maxSaat minus saat_int, so 24 and 9 display "15". The slider
        // shows elapsed time.
        _timer.text = ((GunveSaat.maxSaat) - GunveSaat.saat_int).ToString();
        _slider.value = GunveSaat.saat;
    }
}
