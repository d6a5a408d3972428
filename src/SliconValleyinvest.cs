/*
 * Holds Inspector-set data (a long cash amount, Ev, two clips), with no methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliconValleyinvest : MonoBehaviour
{
    public long  CollectedCash;
    public GameObject Ev;
    public AudioClip _click;
    public AudioClip _buy;

    int siralamakac;

}
