/*
 * Runs a nine-step guide that appears only while "GuideTaken4" is 0 and GameManager._Level is
 * below 50. Start fills the labels and sets the static step to 1. NextButton advances the step,
 * Update activates the matching Guide object each frame, and Finnish hides the last step and
 * stores the taken flag.
 */
using UnityEngine;
using UnityEngine.UI;
public class GuidesScript : MonoBehaviour {
    public Text GuideHealth, GuideMentalHealth, Fan, Map, Mail, Game, Hire, Btc, Education;
    /// <summary>
    /// Static, so the step is shared by every instance and is not reset between scenes. Values
    /// outside 1 to 9 activate nothing.
    /// </summary>
    public static int bulunannokta;
    public AudioClip _click;
    public GameObject Guide1, Guide2, Guide3, Guide4, Guide5, Guide6, Guide7, Guide8, Guide9;
    void Start()
    {
        if (EncryptedPlayerPrefs.GetInt("GuideTaken4") == 0 && GameManager._Level < 50)
        {
            GuideHealth.text = Lang.Get.Guide7;
            GuideMentalHealth.text = Lang.Get.Guide6;
            Fan.text = Lang.Get.Guide9;
            Map.text = Lang.Get.Guide4;
            Mail.text = Lang.Get.Guide8;
            Game.text = Lang.Get.Guide5;
            Hire.text = Lang.Get.Guide3;
            Btc.text = Lang.Get.Guide2;
            Education.text = Lang.Get.Guide1;
            bulunannokta = 1;
        }
        else
            gameObject.SetActive(false);
    }
    public void NextButton()
    {
        // Earlier steps are not deactivated here. Update only switches on the panel for the new
        // value, so the previous panel stays as it was.
        bulunannokta++;
        SoundManager.instance.RandomizeSfx(_click);
    }
    public void Finnish()
    {
        Guide9.SetActive(false);
        gameObject.SetActive(false);
        // Storing the flag makes Start disable this object on later runs.
        EncryptedPlayerPrefs.SetInt("GuideTaken4", 1);
        SoundManager.instance.RandomizeSfx(_click);
    }
    void Update()
    {
        // Runs every frame, but SetActive(true) on an already active object changes nothing.
        switch (bulunannokta)
        {
            case 1:
                Guide1.SetActive(true);
                break;
            case 2:
                Guide2.SetActive(true);
                break;
            case 3:
                Guide3.SetActive(true);
                break;
            case 4:
                Guide4.SetActive(true);
                break;
            case 5:
                Guide5.SetActive(true);
                break;
            case 6:
                Guide6.SetActive(true);
                break;
            case 7:
                Guide7.SetActive(true);
                break;
            case 8:
                Guide8.SetActive(true);
                break;
            case 9:
                Guide9.SetActive(true);
                break;
            default:
                break;
        }
    }
}
