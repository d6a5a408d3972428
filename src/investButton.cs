/*
 * Runs one investment building's button: buying the building, upgrading it and collecting the cash
 * it has built up. The building is chosen by investkac, which picks the matching static fields on
 * investSystem and the save keys built as "invest" + investkac + a suffix in EncryptedPlayerPrefs.
 * Start loads the saved state through Checkinvests and wires the click to investOpen or
 * investNextDay. investButtonum, Upgrade and investCollect then change GameManager._Para and save
 * it back as a string. All instances share investSystem.bubbleackapa, and Update closes this
 * building's panels whenever another building claims it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class investButton : MonoBehaviour
{
    /// <summary>
    /// Collect indicator. Checkinvests turns it on when enough cash has built up and investCollect
    /// turns it off. investNextDay reads it to decide what a click does.
    /// </summary>
    public GameObject effect;
    /// <summary>
    /// Money animation object, shown for 1.7 seconds by Parasac after each collection.
    /// </summary>
    public GameObject parasaclast;
    /// <summary>
    /// The Button on this same GameObject. Start adds one click listener to it, picked by whether
    /// the building is owned at that moment.
    /// </summary>
    private Button _btn;
    public Button _collectarea;
    bool effectac;
    /// <summary>
    /// Fan points per roll: a purchase adds fan * randomize to GameManager.Fan.
    /// </summary>
    public int fan;
    /// <summary>
    /// Multiplier drawn in investOpen from 1 to 24, because Random.Range with int arguments
    /// excludes the upper bound. It stays 0 until investOpen has run on this instance.
    /// </summary>
    int randomize;
    /// <summary>
    /// Building index from 1 to 11. It selects the case in every switch and forms the save keys, so
    /// 4 reads "invest4bool", "invest4upgrade" and "invest4cashtopla". Any other value matches no
    /// case and leaves investDailyKac at 0.
    /// </summary>
    public int investkac;
    /// <summary>
    /// Shows the collectible amount once Checkinvests finds it ready, and "Collected" after a
    /// payout.
    /// </summary>
    public Text _cash;
    private bool investacik;
    /// <summary>
    /// Building name spliced into the upgrade description text.
    /// </summary>
    public string yerinismi;
    /// <summary>
    /// Daily income copied from investSystem by Checkinvests. The purchase price is 25 times this
    /// value, and the upgrade price is 3 times it for each level.
    /// </summary>
    private int investDailyKac;
    /// <summary>
    /// Accumulated cash read from this building's cashtopla key in Checkinvests; investCollect pays
    /// out exactly this value.
    /// </summary>
    private int investCashKac;
    /// <summary>
    /// Purchase panel, opened by investOpen while the building is unowned.
    /// </summary>
    public GameObject _investbubble;
    public Text _baslikBubble;
    /// <summary>
    /// Price area of the purchase panel, hidden after a successful purchase.
    /// </summary>
    public GameObject _cashareaallBubble;
    public Text _cashBubble;
    public AudioClip _buy;
    public AudioClip _warning;
    public AudioClip _collect;
    public AudioClip _click;
    /// <summary>
    /// Fourth child of this object, fetched in Start, so it must stay at child index 3 in the
    /// hierarchy.
    /// </summary>
    GameObject NextDayobj;
    /// <summary>
    /// Upgrade page for an owned building. investOpen or investNextDay opens it; a successful
    /// upgrade closes it, and so does another building taking the shared index.
    /// </summary>
    public GameObject _UpgSayfasi;
    public Button _upgrade;

    /// <summary>
    /// Receives the new level on each successful upgrade. Because it is public, any inspector value
    /// is overwritten at that point.
    /// </summary>
    public int UpgradeSayisi;
    public Text upgradeyazisi;
    public Text upgradebuttonyazisi;
    public Text upgradeFiyat;
    /// <summary>
    /// Turned on after a successful upgrade; this class never turns it off.
    /// </summary>
    public GameObject UpgEffect;
    // Use this for initialization
    void Start()
    {
        _btn = GetComponent<Button>();
        // Transform.GetChild throws when the index is out of range, so this object needs at least
        // four children.
        NextDayobj = gameObject.transform.GetChild(3).gameObject;
        NextDayobj.SetActive(false);
        // Feedback objects start hidden. Checkinvests, which runs next, may turn effect back on if
        // cash is ready.
        effect.SetActive(false);
        _investbubble.SetActive(false);
        parasaclast.SetActive(false);

        // Must run before the price text below, because that text uses investDailyKac, which
        // Checkinvests fills in.
        Checkinvests();


        // The listener is chosen once per Start. Buying later does not swap it to investNextDay,
        // which is why investOpen checks ownership again on each click.
        if (EncryptedPlayerPrefs.GetInt("invest" + investkac + "bool") == 0)
        {
            _btn.onClick.AddListener(investOpen);
            // Purchase price is 25 days of income: daily 200 gives 5000.
            _cashBubble.text = "$" + ExtensionMethod.formatStringWithDot(investDailyKac * 25);
        }
        else
        {
            _btn.onClick.AddListener(investNextDay);
        }

        upgradebuttonyazisi.text = "UPGRADE";
        // Shows the saved level + 1, the multiplier after the next upgrade: level 2 reads "3x".
        upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
        _upgrade.onClick.AddListener(Upgrade);

        // One-time seed guarded by the Upgrade1le flag. It sets every building's upgrade level to
        // 1, so the first upgrade costs daily * 3. It runs after the reads above, so they see the
        // values saved before seeding.
        if (EncryptedPlayerPrefs.GetInt("Upgrade1le") == 0)
        {
            EncryptedPlayerPrefs.SetInt("invest11upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest10upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest9upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest8upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest7upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest6upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest5upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest4upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest3upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest2upgrade", 1);
            EncryptedPlayerPrefs.SetInt("invest1upgrade", 1);
            EncryptedPlayerPrefs.SetInt("Upgrade1le", 1);
        }


    }
    /// <summary>
    /// Buys one upgrade level. The cases differ only in which investSystem daily value they use.
    /// Price is daily * level * 3 and is allowed only when money is strictly greater: daily 100 at
    /// level 1 costs 300 and needs at least 301. On success it raises the saved level, refreshes
    /// the price and label for the next level, closes the page and charges. On failure it plays the
    /// warning sound and shows info message 7.
    /// </summary>
    void Upgrade()
    {
        switch (investkac)
        {
            case 11:
                if (investSystem.invest11Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    // The level is saved before the price is charged. Everything after this line
                    // but the charge uses the new level.
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    // The next price uses the new level: daily 400 now at level 3 shows 3600.
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest11Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";

                    UpgEffect.SetActive(true);
                    // Closing the upgrade page after a purchase means another click is needed to
                    // buy the next level.
                    _UpgSayfasi.SetActive(false);
                    // The amount charged is the price that passed the check, at the level before
                    // the increment: with daily 400 going from level 2 to level 3, 2400.
                    GameManager._Para -= investSystem.invest11Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    // Adds fan * randomize fans; when randomize is still 0 this adds nothing.
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    // Same failure response as a purchase that investButtonum refuses.
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }

                
                break;
            // Same steps as case 11, priced with invest10Daily.
            case 10:
                if (investSystem.invest10Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest10Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest10Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            case 9:
                if (investSystem.invest9Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest9Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest9Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            // Same steps, priced with invest8Daily.
            case 8:
                if (investSystem.invest8Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest8Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest8Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            case 7:
                if (investSystem.invest7Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest7Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest7Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            // Same steps, priced with invest6Daily.
            case 6:
                if (investSystem.invest6Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest6Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest6Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            case 5:
                if (investSystem.invest5Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest5Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest5Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            // Same steps, priced with invest4Daily.
            case 4:
                if (investSystem.invest4Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest4Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest4Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            case 3:
                if (investSystem.invest3Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest3Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest3Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            case 2:
                if (investSystem.invest2Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest2Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest2Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
            // Same steps, priced with invest1Daily. This is the last case, so indexes outside 1 to
            // 11 do nothing on click.
            case 1:
                if (investSystem.invest1Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3 < GameManager._Para)
                {
                    UpgradeSayisi = EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1;
                    EncryptedPlayerPrefs.SetInt("invest" + investkac + "upgrade", UpgradeSayisi);
                    upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest1Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                    upgradeyazisi.text = "Upgrade your " + yerinismi + " Earn Daily " + (EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") + 1) + "x";
                    UpgEffect.SetActive(true);
                    _UpgSayfasi.SetActive(false);
                    GameManager._Para -= investSystem.invest1Daily * (UpgradeSayisi - 1) * 3;
                    EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                    GameManager.Fan = GameManager.Fan + fan * randomize;
                    EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                }
                else
                {
                    SoundManager.instance.RandomizeSfx(_warning);
                    infoManager.information(7);
                }
                break;
        }

         
    }
    /// <summary>
    /// Loads this building's daily income, saved cash, bubble title and current upgrade price, then
    /// decides whether the collect indicator shows. It is called from Start, and through Update on
    /// every frame while the game hour is 0, so these values are reread throughout that hour.
    /// </summary>
    void Checkinvests()
    {
        switch (investkac)
        {
            case 11:
                investDailyKac = investSystem.invest11Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest11cashtopla");
                // Each case hardcodes the title shown in the purchase bubble.
                _baslikBubble.text = "Pizza Shop";

                // Price for the saved level, using the same formula as Upgrade: daily 100 at level
                // 2 shows 600.
                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest11Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 10:
                investDailyKac = investSystem.invest10Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest10cashtopla");
                _baslikBubble.text = "Gas Station";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest10Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 9:
                investDailyKac = investSystem.invest9Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest9cashtopla");
                _baslikBubble.text = "Taxi Station";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest9Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 8:
                investDailyKac = investSystem.invest8Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest8cashtopla");
                _baslikBubble.text = "Tourisim Agency";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest8Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 7:
                investDailyKac = investSystem.invest7Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest7cashtopla");
                _baslikBubble.text = "Business Center";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest7Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 6:
                investDailyKac = investSystem.invest6Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest6cashtopla");
                _baslikBubble.text = "Coffe Shop";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest6Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 5:
                investDailyKac = investSystem.invest5Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest5cashtopla");
                _baslikBubble.text = "Hospital";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest5Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 4:
                investDailyKac = investSystem.invest4Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest4cashtopla");
                _baslikBubble.text = "Startup Center";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest4Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 3:
                investDailyKac = investSystem.invest3Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest3cashtopla");
                _baslikBubble.text = "Language Course";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest3Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 2:
                investDailyKac = investSystem.invest2Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest2cashtopla");
                _baslikBubble.text = "Music Course";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest2Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
            case 1:
                investDailyKac = investSystem.invest1Daily;
                investCashKac = EncryptedPlayerPrefs.GetInt("invest1cashtopla");
                _baslikBubble.text = "Design Company";

                upgradeFiyat.text = "$" + ExtensionMethod.formatStringWithDot(investSystem.invest1Daily * EncryptedPlayerPrefs.GetInt("invest" + investkac + "upgrade") * 3);
                break;
        }
        // Ready when owned and daily < cash + 2, which means cash is at least daily - 1. With
        // daily 100, cash 99 shows the indicator and cash 98 does not. When not ready, _cash and
        // effect keep whatever state they already had.
        if (EncryptedPlayerPrefs.GetInt("invest" + investkac + "bool") == 1 && investDailyKac < investCashKac+2)
            {
            _cash.text = "$" + ExtensionMethod.formatStringWithDot(investCashKac);
            effect.SetActive(true);
        }
    }
    void Update()
    {
        // Checked every frame, so Checkinvests runs repeatedly for as long as saat stays 0, not
        // once per day.
        if (GunveSaat.saat == 0)
        {
            Checkinvests();
        }
        // bubbleackapa holds the index of the building whose panel is open. Every other instance
        // hides its panels on each frame, so opening one building closes the others on the next
        // frame.
        if (investSystem.bubbleackapa!= investkac)
        {
            _investbubble.SetActive(false);
            _UpgSayfasi.SetActive(false);
        }
    }

    /// <summary>
    /// Click handler for buildings owned at Start. While cash is ready (effect showing), a click
    /// only hides the upgrade page. Otherwise it claims the shared index and opens the page.
    /// </summary>
    void investNextDay()
    {

        if (effect.activeSelf)
        {
            _UpgSayfasi.SetActive(false);
        }
        else
        {
            investSystem.bubbleackapa = investkac;
            _UpgSayfasi.SetActive(true);

        }
    }

    /// <summary>
    /// Click handler for buildings unowned at Start. It rechecks the saved flag, so a building
    /// bought after Start opens its upgrade page instead of the purchase bubble.
    /// </summary>
    void investOpen()
    {

        if (EncryptedPlayerPrefs.GetInt("invest" + investkac + "bool") == 0)
        {
            investSystem.bubbleackapa = investkac;
            _investbubble.SetActive(true);
            // Redrawn each time the purchase bubble opens, so investButtonum's fan bonus uses the
            // most recent roll.
            randomize = Random.Range(1, 25);
            SoundManager.instance.RandomizeSfx(_click);
        }
        else
        {
            investSystem.bubbleackapa = investkac;
            _UpgSayfasi.SetActive(true);
            SoundManager.instance.RandomizeSfx(_click);
        }
        


    }

    /// <summary>
    /// When the building is owned, pays out investCashKac. It adds the amount to money, records it
    /// in investSystem.lastcollected, zeroes the building's static cash and saved cashtopla, and
    /// then plays the collect feedback. For an unowned building it does nothing.
    /// </summary>
    public void investCollect()
    {
        if (EncryptedPlayerPrefs.GetInt("invest" + investkac + "bool") == 1)
        {

            // investCashKac itself keeps its value here; the next Checkinvests rereads it from the
            // save key, which is by then 0.
            GameManager._Para = GameManager._Para + investCashKac;
            EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
            investSystem.lastcollected = investCashKac;

            // Both the investSystem static and the save key below are set to 0, so the two stores
            // agree after a payout.
            switch (investkac)
            {
                case 11:
                    investSystem.invest11cash = 0;
                    break;
                case 10:
                    investSystem.invest10cash = 0;
                    break;
                case 9:
                    investSystem.invest9cash = 0;
                    break;
                case 8:
                    investSystem.invest8cash = 0;
                    break;
                case 7:
                    investSystem.invest7cash = 0;
                    break;
                case 6:
                    investSystem.invest6cash = 0;
                    break;
                case 5:
                    investSystem.invest5cash = 0;
                    break;
                case 4:
                    investSystem.invest4cash = 0;
                    break;
                case 3:
                    investSystem.invest3cash = 0;
                    break;
                case 2:
                    investSystem.invest2cash = 0;
                    break;
                case 1:
                    investSystem.invest1cash = 0;
                    break;
            }

            // Clears the saved total that Checkinvests reads into investCashKac.
            EncryptedPlayerPrefs.SetInt("invest" + investkac + "cashtopla", 0);

            _cash.text ="Collected";

            // The coroutine runs on this MonoBehaviour, so deactivating this GameObject within 1.7
            // seconds stops it and leaves parasaclast showing.
            StartCoroutine(Parasac());
            // With effect hidden, the next investNextDay click opens the upgrade page again.
            effect.SetActive(false);
            SoundManager.instance.RandomizeSfx(_collect);
            // Shows info message 20 as the collection notice.
            infoManager.information(20);

        }







    }

    IEnumerator GosterKaybol()
    {
        NextDayobj.SetActive(true);
        yield return new WaitForSeconds(2f);
        NextDayobj.SetActive(false);
    }

    /// <summary>
    /// Shows parasaclast for 1.7 seconds; WaitForSeconds counts scaled time, so the wait stretches
    /// or stops with Time.timeScale.
    /// </summary>
    IEnumerator Parasac()
    {
        parasaclast.SetActive(true);
        yield return new WaitForSeconds(1.7f);
        parasaclast.SetActive(false);
    }

    /// <summary>
    /// Buys the building. If it is unowned and money strictly exceeds 25 days of income, it deducts
    /// that price, adds fan * randomize fans, marks the building owned in investSystem and in the
    /// save key, and turns the bubble into a confirmation. With daily 200, 5000 is charged, and
    /// holding exactly 5000 is refused.
    /// </summary>
    public void investButtonum()
    {
        if (EncryptedPlayerPrefs.GetInt("invest" + investkac + "bool") == 0)
        {
            if (GameManager._Para > investDailyKac * 25)
            {
                GameManager._Para = GameManager._Para - investDailyKac * 25;
                // Money is saved as a string under YeniPara right after each change, as in Upgrade
                // and investCollect.
                EncryptedPlayerPrefs.SetString("YeniPara", GameManager._Para.ToString());
                GameManager.Fan = GameManager.Fan + fan * randomize;
                EncryptedPlayerPrefs.SetString("PlayerFan", GameManager.Fan.ToString());
                // The static flag and the saved invest{n}bool both record ownership. investOpen
                // and investCollect read only the saved flag.
                switch (investkac)
                {
                    case 11:
                        investSystem.invest11bool = true;
                        break;
                    case 10:
                        investSystem.invest10bool = true;
                        break;
                    case 9:
                        investSystem.invest9bool = true;
                        break;
                    case 8:
                        investSystem.invest8bool = true;
                        break;
                    case 7:
                        investSystem.invest7bool = true;
                        break;
                    case 6:
                        investSystem.invest6bool = true;
                        break;
                    case 5:
                        investSystem.invest5bool = true;
                        break;
                    case 4:
                        investSystem.invest4bool = true;
                        break;
                    case 3:
                        investSystem.invest3bool = true;
                        break;
                    case 2:
                        investSystem.invest2bool = true;
                        break;
                    case 1:
                        investSystem.invest1bool = true;
                        break;
                }
                // From now on, investOpen clicks open the upgrade page and investCollect pays out.
                EncryptedPlayerPrefs.SetInt("invest" + investkac + "bool", 1);
                // The bubble stays open with its title set to "Congrats" and the price area
                // hidden.
                _baslikBubble.text = "Congrats";
                _cashareaallBubble.SetActive(false);
                SoundManager.instance.RandomizeSfx(_buy);
            }
            else
            {
                // Money at or below the price lands here and nothing is charged.
                SoundManager.instance.RandomizeSfx(_warning);
                infoManager.information(7);
            }
        }
    }
}
