using UnityEngine;

public class investKazancTek : MonoBehaviour
{
    public float timer;
}
