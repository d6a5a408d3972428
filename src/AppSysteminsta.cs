/*
 * Keeps one AppSystem instance per created app under this object. Whenever GameManager.sonappid
 * differs from the count of instances this component has made, it instantiates more, until the
 * child count matches. Creation order sets each instance's sibling index, which the instance uses
 * as its app number.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;

public class AppSysteminsta : MonoBehaviour
{

    GameObject application;
    int appsayisi;
    /// <summary>
    /// Counts instances this component has created. Update compares it with GameManager.sonappid to
    /// decide when to add more.
    /// </summary>
    int appsimdiki;
    private void Awake()
    {
        CEKappname();
        application = (GameObject)Resources.Load("App/Created/AppSystem");
    }
    // Update is called once per frame
    void Update()
    {
        if (GameManager.sonappid != appsimdiki)
        {
            appgonder();
        }
    }

    public void appgonder()
    {
        CEKappname();
        // Example: when sonappid rises from 2 to 3 with two children present, the first pass adds
        // one instance and the later passes skip. appsimdiki becomes 3, so Update stops calling.
        for (int i = 0; i < GameManager.sonappid; i++)
        {

            if (gameObject.transform.childCount != GameManager.sonappid)
            {
                application = (GameObject)Resources.Load("App/Created/AppSystem");
                GameObject app = Instantiate(application, new Vector3(0, 0, 0), Quaternion.identity);
                // Assigning parent directly keeps the prefab's world position instead of reusing
                // local coordinates.
                app.transform.parent = gameObject.transform;
                appsimdiki++;
            }

        }
    }
    public void CEKappname()
    {
    }
}
