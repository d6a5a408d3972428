using UnityEngine;

public class MiningManager : MonoBehaviour
{
    public static int aktifmakine;
    public static int upgliler;
    public static int lastcollectedbtc;
    public bool topladimi;
}
