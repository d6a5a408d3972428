/*
 * Displays the player's seven skill values from EncryptedPlayerPrefs as integers in UI Text
 * fields. The values are refreshed when the object starts and whenever it is re-enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using LitJson;

public class ActiveSkillsText : MonoBehaviour {

	public Text GameDevSkill;
	public Text WebDesignSkill;
	public Text ModellingSkill;
	public Text HackSkill;
	public Text DesignSkill;
	public Text ManagementSkill;
	public Text MarketingSkill;

	void Start () {
		CekSkills ();
	}
	/// <summary>
	/// Each key must match the key the value was saved under. Being public, this method can be
	/// called again to refresh the labels after a skill changes.
	/// </summary>
	public void CekSkills(){
		GameDevSkill.text = EncryptedPlayerPrefs.GetInt ("GameDevSkill").ToString ();
		WebDesignSkill.text = EncryptedPlayerPrefs.GetInt ("WebDesignSkill").ToString ();
		ModellingSkill.text = EncryptedPlayerPrefs.GetInt ("ModellingSkill").ToString ();
		HackSkill.text = EncryptedPlayerPrefs.GetInt ("HackSkill").ToString ();
		DesignSkill.text = EncryptedPlayerPrefs.GetInt ("DesignSkill").ToString ();
		ManagementSkill.text = EncryptedPlayerPrefs.GetInt ("ManagementSkill").ToString ();
		MarketingSkill.text = EncryptedPlayerPrefs.GetInt ("MarketingSkill").ToString ();
	}
	/// <summary>
	/// Start runs only once, so a panel that is shown again would keep old numbers without this
	/// refresh.
	/// </summary>
	void OnEnable () {
		CekSkills ();
	}
	void Update () {

	}
}
