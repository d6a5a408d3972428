/*
 * An empty component; its Start does nothing when attached.
 */
using UnityEngine;

public class CraftOfflineCash : MonoBehaviour
{
    void Start()
    {
    }
}
