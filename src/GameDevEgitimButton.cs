/*
 * Shows the title, skill gain and price of the next training class for the skill named by
 * SkillName. Each class number is stored under its own prefs key, and the labels are refreshed on
 * Start and on every enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameDevEgitimButton : MonoBehaviour
{
    public Text Tittle;
    public Text Skill;
    public Text Price;
    int price;
    int skillGain;
    public string SkillName = "GameDevSkill";
    public string Baslik = "Game Develop";
    // Use this for initialization
    void Start()
    {

        Cek();

    }

    void Cek()
    {
        string _skillName = SkillName + "EgitimNumarasi";
        // A value of 0 means no class number has been stored yet, so numbering starts at 1.
        if (EncryptedPlayerPrefs.GetInt(_skillName) == 0)
        {
            EncryptedPlayerPrefs.SetInt(_skillName, 1);
        }

        skillGain = 2;
        // The price grows with the square of the class number times 450: class 1 costs 450 and
        // class 3 costs 4050.
        price = EncryptedPlayerPrefs.GetInt(_skillName) * 50 * 9 * (EncryptedPlayerPrefs.GetInt(_skillName));
        Tittle.text = Baslik + " Class " + EncryptedPlayerPrefs.GetInt(_skillName).ToString();
        Skill.text = "+" + skillGain.ToString() + " " + Baslik;
        Price.text = "$" + price.ToString();
    }



    void OnEnable()
    {
        Cek();
    }


}
