using UnityEngine;

public class Player : MonoBehaviour
{
    public static int charspeed;
    public static int GameDevSkill;
    public static int WebDesignSkill;
    public static int ModellingSkill;
    public static int HackSkill;
    public static int DesignSkill;
    public static int ManagementSkill;
    public static int MarketinSkill;
    public static int AutoClickerSkill;
    public static int SpamFilterSkill;

    public void Gosterge()
    {
    }
}
