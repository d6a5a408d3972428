/*
 * Builds the two tutorial overlays when the scene starts, unless the tutorial is marked finished.
 * It loads two prefabs from Resources and parents them under this object at fixed anchored
 * offsets. The static fields keep their values across scene loads, and the other guide scripts
 * read and advance them.
 */
using System;
using UnityEngine;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type) { }
}
 

public class GuideCreator : MonoBehaviour {
    /// <summary>
    /// Any nonzero value skips overlay creation in Start. GuideOkBtn sets it to 1 when the step
    /// counter reaches 13.
    /// </summary>
    public static int GuideBitti = 0;
    public static int BugunDenedik = 0;
    /// <summary>
    /// Shared tutorial step counter. Clicks and the mail flow advance it, and the overlays activate
    /// the child panel that matches its value.
    /// </summary>
    public static int GuideNum = 0;
    private GameObject guidebottom;
    private GameObject guidetop;
    void Start()
    {
        if(GuideBitti==0)
        {
            Createinfo();
            Createinfo2();
        }

    }
    private void Createinfo()
    {
        guidebottom = Resources.Load<GameObject>("Guides/GuidesBottomMid");
        GameObject info1 = Instantiate(guidebottom, new Vector3(0, 0, 0), Quaternion.identity);
        info1.transform.SetParent(gameObject.transform);
        // The position is set after parenting so the offset is relative to this object's rect.
        info1.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 70);
        info1.transform.localScale = new Vector2(1, 1);
    }
    private void Createinfo2()
    {
        guidetop = Resources.Load<GameObject>("Guides/GuidesTop");
        GameObject info2 = Instantiate(guidetop, new Vector3(0, 0, 0), Quaternion.identity);
        info2.transform.SetParent(gameObject.transform);
        info2.GetComponent<RectTransform>().anchoredPosition = new Vector2(50, -70);
        info2.transform.localScale = new Vector2(1, 1);
    }
    void Update () {
		
	}
}
