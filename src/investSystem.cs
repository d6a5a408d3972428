using UnityEngine;

/// <summary>
/// The businesses of the invest scene (investButton slots 1 to 11). investNDaily is a slot's base
/// daily income: the buy price is 25 of it and the upgrade price 3 of it times the level. Each new
/// day of GunveSaat every owned slot earns its base times its saved upgrade level into its cash,
/// saved as "invest" + N + "cashtopla" for investButton to collect, and notice 23 tells the sum.
/// </summary>
public class investSystem : MonoBehaviour
{
    public static int invest1Daily = 1000;
    public static int invest2Daily = 2000;
    public static int invest3Daily = 3000;
    public static int invest4Daily = 4000;
    public static int invest5Daily = 5000;
    public static int invest6Daily = 6000;
    public static int invest7Daily = 7000;
    public static int invest8Daily = 8000;
    public static int invest9Daily = 9000;
    public static int invest10Daily = 10000;
    public static int invest11Daily = 11000;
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
    int gun;

    void Start()
    {
        gun = GunveSaat.DailyGun;
    }

    void Update()
    {
        if (GunveSaat.DailyGun != gun)
        {
            gun = GunveSaat.DailyGun;
            int eski = parainfo;
            invest1cash = GunlukTopla(1, invest1Daily);
            invest2cash = GunlukTopla(2, invest2Daily);
            invest3cash = GunlukTopla(3, invest3Daily);
            invest4cash = GunlukTopla(4, invest4Daily);
            invest5cash = GunlukTopla(5, invest5Daily);
            invest6cash = GunlukTopla(6, invest6Daily);
            invest7cash = GunlukTopla(7, invest7Daily);
            invest8cash = GunlukTopla(8, invest8Daily);
            invest9cash = GunlukTopla(9, invest9Daily);
            invest10cash = GunlukTopla(10, invest10Daily);
            invest11cash = GunlukTopla(11, invest11Daily);
            if (parainfo > eski)
            {
                infoManager.information(23);
            }
        }
    }

    /// <summary>
    /// Adds one day's income of slot N, if owned, to its saved cash and hands back the cash.
    /// </summary>
    int GunlukTopla(int N, int daily)
    {
        int cash = EncryptedPlayerPrefs.GetInt("invest" + N + "cashtopla");
        if (EncryptedPlayerPrefs.GetInt("invest" + N + "bool") == 1)
        {
            int kazanc = daily * EncryptedPlayerPrefs.GetInt("invest" + N + "upgrade");
            cash += kazanc;
            parainfo += kazanc;
            EncryptedPlayerPrefs.SetInt("invest" + N + "cashtopla", cash);
        }
        return cash;
    }
}
