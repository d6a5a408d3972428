/*
 * Fills a list with one AppOneListed row per created app. The number of rows comes from the saved
 * "SonAppid" count, and the content height is 150 per row. Each row later takes its sibling index
 * as its app number, so creation order sets which app each row shows.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
public class AppOptimizationChoose : MonoBehaviour {
    RectTransform rect;
    GameObject application;
    [SerializeField]
    private int appsayisi;
	private bool baslangic;
    public Text _gamescread;
    public void appgonder()
    {
        for (int i = 0; i < appsayisi; i++)
        {

            // Instantiate adds the child at once, so the count grows on every pass. Starting from
            // no children, the loop makes exactly appsayisi rows.
            if (rect.childCount != appsayisi)
            {
                application = (GameObject)Resources.Load("App/Created/App1");
                GameObject app = Instantiate(application, new Vector3(0, 0, 0), Quaternion.identity);
                app.transform.SetParent(gameObject.transform);
                app.transform.localScale = new Vector3(1, 1, 1);
            }
        }
    }
    public void CEKappname()
    {
        appsayisi = EncryptedPlayerPrefs.GetInt("SonAppid");
    }
    // Use this for initialization
    void Start () {
        application = (GameObject)Resources.Load("App/Created/App1");
        rect = gameObject.GetComponent<RectTransform>();
        CEKappname();
        // Example: 4 apps give a content height of 600.
        rect.sizeDelta = new Vector2(0, appsayisi * 150);
        appgonder();
        _gamescread.text = Lang.Get.GamesCreatedGamesTitle;
    }
}
