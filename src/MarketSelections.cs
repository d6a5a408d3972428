using UnityEngine;

public class MarketSelections : MonoBehaviour
{
    public int sayfa = 1;
}
