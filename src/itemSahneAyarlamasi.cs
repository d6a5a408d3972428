/*
 * Shows the bought tier of each scene item by turning variant GameObjects on and off. The first
 * Start in a run calls PrefsData, which reads every item's level from EncryptedPlayerPrefs into
 * static ints, and then sets the static baslangic flag. Later Starts, in this instance or any
 * other, skip that read and reuse the values already in memory. Goster then maps each level to the
 * matching variant objects. Because the levels and the flag are static, all instances share them
 * and they last while the app runs.
 */
using UnityEngine;

public class itemSahneAyarlamasi : MonoBehaviour
{

    /// <summary>
    /// Item levels shared by all instances and reachable from other code. Goster treats each one as
    /// a tier number; a value outside a switch's cases falls to its default, and for the items
    /// checked with if it changes nothing.
    /// </summary>
    public static int pckasasi, minivan, ekran, Drone, tatil, hosting, fiber, uydu, buzdolabi, kulaklik, hackbox, masa, balon, uzaytemasi, Machines;
    /// <summary>
    /// Set once the levels are loaded, so PrefsData runs only on the first Start of the run.
    /// Nothing here clears it, so later Starts never read the stored values again.
    /// </summary>
    public static bool baslangic;

    /// <summary>
    /// Scene objects assigned in the Inspector, one per visual variant; the number suffix is the
    /// level at which Goster shows that object. Goster calls SetActive on them without null checks,
    /// so every object used by a case that is reached must be assigned.
    /// </summary>
    public GameObject pckasasi1, pckasasi2, pckasasi3, pckasasi4, pckasasi5, pckasasi6, minivan1, minivan2, minivan3, minivan4, minivan5, minivan6, minivan7, minivan8,
       hackbox1, hackbox2, hackbox3, ekran1, ekran2, drone1, drone2, drone3, drone4, tatil1, tatil2, hosting1, fiber1, uydu1, uydu2, buzdolabi1, buzdolabi2,
       buzdolabi3amaMuzikKutusu, kulaklik1, kulaklik2, balon1, masa1, masa2, Uzay, _machine1, _machine2, _machine3;

    // Start is called before the first frame update
    void Start()
    {
        // Loads from storage only once. After that the static fields are the source of truth, so
        // any change other code makes to them in memory shows up here without reading prefs again.
        if (!baslangic)
        {
            PrefsData();
            baslangic = true;
        }

        // Runs on every Start, so each time this component starts, the scene reflects the current
        // static levels.
        Goster();
    }

    /// <summary>
    /// Copies each item's level from EncryptedPlayerPrefs, read under its own key, into the
    /// matching static field; Machines is read here as well.
    /// </summary>
    void PrefsData()
    {
        pckasasi = EncryptedPlayerPrefs.GetInt("itemPcKasa");
        minivan = EncryptedPlayerPrefs.GetInt("itemMinivan");
        ekran = EncryptedPlayerPrefs.GetInt("itemEkran");
        Drone = EncryptedPlayerPrefs.GetInt("itemDrone");
        tatil = EncryptedPlayerPrefs.GetInt("itemTatil");
        hosting = EncryptedPlayerPrefs.GetInt("itemHosting");
        fiber = EncryptedPlayerPrefs.GetInt("itemFiber");
        uydu = EncryptedPlayerPrefs.GetInt("itemUydu");
        // buzdolabi is read from the key itemDolap, whose name does not follow the field name.
        buzdolabi = EncryptedPlayerPrefs.GetInt("itemDolap");
        kulaklik = EncryptedPlayerPrefs.GetInt("itemKulaklik");
        balon = EncryptedPlayerPrefs.GetInt("itemBalon");
        hackbox = EncryptedPlayerPrefs.GetInt("itemHackBox");
        masa = EncryptedPlayerPrefs.GetInt("itemMasa");
        uzaytemasi = EncryptedPlayerPrefs.GetInt("itemUzayTema");
        Machines = EncryptedPlayerPrefs.GetInt("itemMachines");
    }
    /// <summary>
    /// Applies the levels to the scene one item at a time. Most switches turn on the variant
    /// numbered like the level and turn off its siblings, so raising a level moves which object is
    /// visible instead of adding another.
    /// </summary>
    void Goster()
    {
        // Levels 1 to 6 show only pckasasiN: for example, level 4 turns pckasasi4 on and the other
        // five off.
        switch (pckasasi)
        {
            case 6:
                pckasasi6.SetActive(true);
                pckasasi5.SetActive(false);
                pckasasi4.SetActive(false);
                pckasasi2.SetActive(false);
                pckasasi3.SetActive(false);
                pckasasi1.SetActive(false);
                break;
            case 5:
                pckasasi6.SetActive(false);
                pckasasi5.SetActive(true);
                pckasasi4.SetActive(false);
                pckasasi2.SetActive(false);
                pckasasi3.SetActive(false);
                pckasasi1.SetActive(false);
                break;
            case 4:
                pckasasi6.SetActive(false);
                pckasasi5.SetActive(false);
                pckasasi4.SetActive(true);
                pckasasi2.SetActive(false);
                pckasasi3.SetActive(false);
                pckasasi1.SetActive(false);
                break;
            case 3:
                pckasasi6.SetActive(false);
                pckasasi5.SetActive(false);
                pckasasi3.SetActive(true);
                pckasasi2.SetActive(false);
                pckasasi4.SetActive(false);
                pckasasi1.SetActive(false);
                break;
            case 2:
                pckasasi6.SetActive(false);
                pckasasi5.SetActive(false);
                pckasasi2.SetActive(true);
                pckasasi4.SetActive(false);
                pckasasi3.SetActive(false);
                pckasasi1.SetActive(false);
                break;
            case 1:
                pckasasi6.SetActive(false);
                pckasasi5.SetActive(false);
                pckasasi1.SetActive(true);
                pckasasi2.SetActive(false);
                pckasasi3.SetActive(false);
                pckasasi4.SetActive(false);
                break;
            // Any other level, such as 0 or 7, turns on pckasasi1 but leaves the other pckasasi
            // objects in whatever state the scene gave them.
            default:
                pckasasi1.SetActive(true);    
                break;
        }
        // Same pattern over eight variants: level 5 shows minivan5 and hides minivan1 to 4 and 6
        // to 8.
        switch (minivan)
        {
            case 8:
                minivan1.SetActive(false);
                minivan2.SetActive(false);
                minivan3.SetActive(false);
                minivan4.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(true);
                break;
            case 7:
                minivan1.SetActive(false);
                minivan2.SetActive(false);
                minivan3.SetActive(false);
                minivan4.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(true);
                minivan8.SetActive(false);
                break;
            case 6:
                minivan1.SetActive(false);
                minivan2.SetActive(false);
                minivan3.SetActive(false);
                minivan4.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(true);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            case 5:
                minivan1.SetActive(false);
                minivan2.SetActive(false);
                minivan3.SetActive(false);
                minivan4.SetActive(false);
                minivan5.SetActive(true);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            case 4:
                minivan4.SetActive(true);
                minivan3.SetActive(false);
                minivan2.SetActive(false);
                minivan1.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            case 3:
                minivan3.SetActive(true);
                minivan2.SetActive(false);
                minivan4.SetActive(false);
                minivan1.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            case 2:
                minivan2.SetActive(true);
                minivan4.SetActive(false);
                minivan3.SetActive(false);
                minivan1.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            case 1:
                minivan1.SetActive(true);
                minivan2.SetActive(false);
                minivan3.SetActive(false);
                minivan4.SetActive(false);
                minivan5.SetActive(false);
                minivan6.SetActive(false);
                minivan7.SetActive(false);
                minivan8.SetActive(false);
                break;
            // Unmatched levels turn on minivan1 only and leave the other seven as the scene set
            // them.
            default:
                minivan1.SetActive(true);
                break;
        }
        // Two-variant item: level 2 swaps ekran1 for ekran2, and any other level makes sure ekran1
        // is on.
        switch (ekran)
        {
            case 2:
                ekran2.SetActive(true);
                ekran1.SetActive(false);
                break;
            case 1:
                ekran1.SetActive(true);
                ekran2.SetActive(false);
                break;
            default:
                ekran1.SetActive(true);
                break;
        }
        // Same two-variant rule as ekran, with masa1 as the base object and masa2 for level 2.
        switch (masa)
        {
            case 2:
                masa2.SetActive(true);
                masa1.SetActive(false);
                break;
            case 1:
                masa1.SetActive(true);
                masa2.SetActive(false);
                break;
            default:
                masa1.SetActive(true);
                break;
        }
        // Three variants: levels 1 to 3 show only hackboxN, and any other level just turns
        // hackbox1 on.
        switch (hackbox)
        {
            case 3:
                hackbox1.SetActive(false);
                hackbox2.SetActive(false);
                hackbox3.SetActive(true);
                break;
            case 2:
                hackbox1.SetActive(false);
                hackbox2.SetActive(true);
                hackbox3.SetActive(false);
                break;
            case 1:
                hackbox1.SetActive(true);
                hackbox2.SetActive(false);
                hackbox3.SetActive(false);
                break;
            default:
                hackbox1.SetActive(true);
                break;
        }
        // Drone levels overlap instead of replacing one another: level 1 shows drone1 only, level
        // 2 shows drones 1 and 2, level 3 shows 2 and 3, and level 4 shows 3 and 4.
        switch (Drone)
        {
            case 4:
                drone2.SetActive(false);
                drone1.SetActive(false);
                drone3.SetActive(true);
                drone4.SetActive(true);
                break;
            case 3:
                drone1.SetActive(false);
                drone2.SetActive(true);
                drone3.SetActive(true);
                drone4.SetActive(false);
                break;
            case 2:
                drone2.SetActive(true);
                drone1.SetActive(true);
                drone3.SetActive(false);
                drone4.SetActive(false);
                break;
            case 1:
                drone1.SetActive(true);
                drone2.SetActive(false);
                drone3.SetActive(false);
                drone4.SetActive(false);
                break;
            // Any other level, including 0, leaves every drone object as the scene set it.
            default:
                break;
        }
        // tatil, buzdolabi and kulaklik have no base object for the default case: only the listed
        // levels change anything, and other values leave these objects untouched.
        switch (tatil)
        {
            case 2:
                tatil2.SetActive(true);
                tatil1.SetActive(false);
                break;
            case 1:
                tatil2.SetActive(false);
                tatil1.SetActive(true);
                break;
            default:
                break;
        }
        switch (buzdolabi)
        {
            // Level 3 hides both fridge objects and shows buzdolabi3amaMuzikKutusu instead.
            case 3:
                buzdolabi2.SetActive(false);
                buzdolabi1.SetActive(false);
                buzdolabi3amaMuzikKutusu.SetActive(true);
                break;
            case 2:
                buzdolabi2.SetActive(true);
                buzdolabi1.SetActive(false);
                buzdolabi3amaMuzikKutusu.SetActive(false);
                break;
            case 1:
                buzdolabi2.SetActive(false);
                buzdolabi1.SetActive(true);
                buzdolabi3amaMuzikKutusu.SetActive(false);
                break;
            default:
                break;
        }
        switch (kulaklik)
        {
            case 2:
                kulaklik2.SetActive(true);
                kulaklik1.SetActive(false);
                break;
            case 1:
                kulaklik2.SetActive(false);
                kulaklik1.SetActive(true);
                break;
            default:
                break;
        }
        // Single-object items are only switched on at level 1. No other value switches them off,
        // so in those cases their state comes from the scene.
        if (hosting == 1)
        {
            hosting1.SetActive(true);
        }
        if (fiber == 1)
        {
            fiber1.SetActive(true);
        }
        // uydu uses two separate if checks, one per level, to swap uydu1 and uydu2; any other
        // value leaves both alone.
        if (uydu == 1)
        {
            uydu1.SetActive(true);
            uydu2.SetActive(false);
        }
        if (uydu == 2)
        {
            uydu1.SetActive(false);
            uydu2.SetActive(true);
        }
        if (uzaytemasi == 1)
        {
            Uzay.SetActive(true);
        }
        if (balon == 1)
        {
            balon1.SetActive(true);
        }

    }
    void Update()
    {
        
    }
}
