/*
 * At scene start, spawns one robot prefab chosen by the machine count, placed under a UI area.
 */
using UnityEngine;


public class AutoClickersSahne : MonoBehaviour
{
    GameObject _robot;
    public GameObject _robotalani;

    // Use this for initialization
    void Start()
    {
        if (itemSahneAyarlamasi.Machines > 0)
        {
            // The prefab path is built from the count, so 3 machines load "robot/Robot3"; a count
            // of zero or less spawns nothing.
            _robot = Resources.Load<GameObject>("robot/Robot" + itemSahneAyarlamasi.Machines.ToString());
            GameObject _yep = Instantiate(_robot, new Vector3(0, 0, 0), Quaternion.identity);
            _yep.transform.SetParent(_robotalani.transform);
            // SetParent keeps the world position and scale, so the anchored position and scale are
            // reset after parenting.
            _yep.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, 0, 0);
            _yep.transform.localScale = new Vector2(1, 1);
        }

    }




}
