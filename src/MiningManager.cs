using UnityEngine;

/// <summary>
/// The mining room: at each new day while the room runs, the machines' daily revenue (10 per
/// machine plus the MakineXi percent, as UpgradeBtc shows it) is collected into crystals.
/// </summary>
public class MiningManager : MonoBehaviour
{
    public static int aktifmakine;
    public static int upgliler;
    public static int lastcollectedbtc;
    public bool topladimi;

    int gun;

    void Start()
    {
        aktifmakine = EncryptedPlayerPrefs.GetInt("MiningMachine");
        upgliler = EncryptedPlayerPrefs.GetInt("MakineXi");
        gun = GunveSaat.DailyGun;
    }

    void Update()
    {
        if (GunveSaat.DailyGun != gun)
        {
            gun = GunveSaat.DailyGun;
            Topla();
        }
    }

    void Topla()
    {
        aktifmakine = EncryptedPlayerPrefs.GetInt("MiningMachine");
        upgliler = EncryptedPlayerPrefs.GetInt("MakineXi");
        if (aktifmakine > 0)
        {
            lastcollectedbtc = (aktifmakine * 10) + (aktifmakine * 10 * upgliler / 100);
            GameManager._Crystal += lastcollectedbtc;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            topladimi = true;
            infoManager.information(18);
        }
    }
}
