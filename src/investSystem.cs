using UnityEngine;

public class investSystem : MonoBehaviour
{
    public static int invest1Daily;
    public static int invest2Daily;
    public static int invest3Daily;
    public static int invest4Daily;
    public static int invest5Daily;
    public static int invest6Daily;
    public static int invest7Daily;
    public static int invest8Daily;
    public static int invest9Daily;
    public static int invest10Daily;
    public static int invest11Daily;
    public static int invest1cash;
    public static int invest2cash;
    public static int invest3cash;
    public static int invest4cash;
    public static int invest5cash;
    public static int invest6cash;
    public static int invest7cash;
    public static int invest8cash;
    public static int invest9cash;
    public static int invest10cash;
    public static int invest11cash;
    public static bool invest1bool;
    public static bool invest2bool;
    public static bool invest3bool;
    public static bool invest4bool;
    public static bool invest5bool;
    public static bool invest6bool;
    public static bool invest7bool;
    public static bool invest8bool;
    public static bool invest9bool;
    public static bool invest10bool;
    public static bool invest11bool;
    public static int bubbleackapa;
    public static int lastcollected;
    public static int parainfo;
}
