/*
 * Runs a shop tab's Animator from its 1-based sibling position: it sets "start" when first or
 * clicked, and each frame switches to "out" while the parent's sayfa differs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ShopTopMenuitem : MonoBehaviour{

    Animator _anim;
    Button _button;
    MarketSelections _market;
    int sirasi;

    void Start()
    {
        _market = transform.parent.GetComponent<MarketSelections>();
        // The third child gets 3, compared with sayfa.
        sirasi = (transform.GetSiblingIndex() + 1);
        _button = GetComponent<Button>();
        _anim = GetComponent<Animator>();
        _button.onClick.AddListener(() => OnClick());

        if (sirasi == 1)
        {
            _anim.SetBool("start", true);
        }
    }

    void OnClick()
    {
        _anim.SetBool("out", false);
        _anim.SetBool("start", true);
    }

    void Update()
    {
        // This runs every frame, so a click is undone unless sayfa matches.
        if (sirasi != _market.sayfa)
        {
            _anim.SetBool("start", false);
            _anim.SetBool("out", true );
        }
    }
}
