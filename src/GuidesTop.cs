/*
 * Fills the top overlay's six guide texts. For steps 8 through 12 it activates child GuideNum
 * minus 7, so step 8 maps to child 1 and step 12 to child 5.
 */
using UnityEngine;
using UnityEngine.UI;
public class GuidesTop : MonoBehaviour {
    /// <summary>
    /// Starts at 0, which can never pass the step-above-7 check, so no -1 start value is needed
    /// here.
    /// </summary>
    private int testnum;
    public Text normalguide8, normalguide9, normalguide10, normalguide11, normalguide12, normalguide13;
    void Start ()
    {
        normalguide8.text = Lang.Get.Guide8;
        normalguide9.text = Lang.Get.Guide9;
        normalguide10.text = Lang.Get.Guide10;
        normalguide11.text = Lang.Get.Guide11;
        normalguide12.text = Lang.Get.Guide12;
        normalguide13.text = Lang.Get.Guide13;
    }
    void Update () {
        if (GuideCreator.GuideNum > 7 && testnum != GuideCreator.GuideNum && GuideCreator.GuideNum < 13)
        {
            gameObject.transform.GetChild(GuideCreator.GuideNum-7).gameObject.SetActive(true);
            testnum = GuideCreator.GuideNum;
        }
    }
}
