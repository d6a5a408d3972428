using UnityEngine;

/// <summary>
/// The mining room: at each new day while the room runs, the machines' daily revenue (10 per
/// machine plus the MakineXi percent, as UpgradeBtc shows it) is collected into crystals. The room's
/// "1 Machine" button buys one more machine for crystals.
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

    /// <summary>The "1 Machine" button: a machine for 350 crystals, the room's base price.</summary>
    public void MakineAl()
    {
        if (GameManager._Crystal >= 350)
        {
            GameManager._Crystal -= 350;
            EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
            aktifmakine++;
            EncryptedPlayerPrefs.SetInt("MiningMachine", aktifmakine);
        }
        else
        {
            infoManager.information(7);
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
