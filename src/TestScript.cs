/*
 * Holds an identifier, a name and a score, and exposes a static Instance property.
 */
using UnityEngine;

public class TestScript : MonoBehaviour
{
    static TestScript instance;
    public string UniqueID;
    public string Name;
    public int Score;
    public static TestScript Instance { get { return instance; } }

}
