using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The shop's tab bar, the parent of the ShopTopMenuitem tabs. sayfa is the current page, 1-based
/// like the tabs' positions; pressing a tab makes its page current, so the other tabs animate out
/// (ShopTopMenuitem.Update).
/// </summary>
public class MarketSelections : MonoBehaviour
{
    public int sayfa = 1;

    void Start()
    {
        foreach (Transform tab in transform)
        {
            int sayfasi = tab.GetSiblingIndex() + 1;
            tab.GetComponent<Button>().onClick.AddListener(() => sayfa = sayfasi);
        }
    }
}
