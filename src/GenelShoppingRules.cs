/*
 * Shows the player's money and crystal count each frame, abbreviating large money amounts.
 */
using UnityEngine;
using UnityEngine.UI;

public class GenelShoppingRules : MonoBehaviour
{
    public Text PARA;
    public Text BTC;
    string param;
	// Use this for initialization
	void Start ()
    {
        
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The checks run in order, and later ones overwrite earlier text. Up to 1,000,000 the
        // amount prints in full; above that, the first five characters of the formatted number get
        // M, and past 10^9 and 10^12 the first four characters, trailing dot trimmed, get B or T.
        if (GameManager._Para <= 1000000)
        {
            PARA.text = GameManager._Para.ToString();
        }
        if (GameManager._Para > 1000000)
        {
            param = ExtensionMethod.formatStringWithDot(((ulong)GameManager._Para).ToString());
            PARA.text = param.Substring(0,5) +" M";
        }
        if (GameManager._Para > 1000000000)
        {
            param = ExtensionMethod.formatStringWithDot(((ulong)GameManager._Para).ToString());
            PARA.text = param.Substring(0, 4).TrimEnd('.') + " B";
        }
        if (GameManager._Para > 1000000000000)
        {
            param = ExtensionMethod.formatStringWithDot(((ulong)GameManager._Para).ToString());
            PARA.text = param.Substring(0, 4).TrimEnd('.') + " T";
        }
        BTC.text = EncryptedPlayerPrefs.GetInt("CRYSTAL").ToString();
    }

}
