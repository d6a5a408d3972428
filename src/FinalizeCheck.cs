/*
 * Each time the panel is enabled, it looks up the CreateApp object and fills in the app's name,
 * platform/category, cost and icon.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalizeCheck : MonoBehaviour
{
	public Text ismi;
	public Text platformveCategory;
	public Text maliyet;
	public Text unit;
	public Image _icon;
	private Sprite _sprite;
	private CreateApplication _createapp;

	// Use this for initialization
	void OnEnable()
	{
		_createapp = GameObject.Find("CreateApp").GetComponent<CreateApplication>();
		ismi.text = _createapp.appname;
		platformveCategory.text = _createapp.appplatform + "/" + _createapp.appcategory;
		// The cost is category cost plus platform cost, and the click units are double that: 100 +
		// 50 gives "Cost : 150" and "300 Click Unit".
		maliyet.text = "Cost : " + (_createapp.CategoryMaliyet + _createapp.PlatformMaliyet).ToString();
		unit.text = ((_createapp.CategoryMaliyet + _createapp.PlatformMaliyet) * (2)).ToString() + " Click Unit";
		_sprite = Resources.Load<Sprite>(_createapp.appicon);
		_icon.sprite = _sprite;

	}
}
