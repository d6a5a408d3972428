/*
 * Offers to finish the current job at once for crystals. While a job is taken, it reprices every
 * 0.1 s from the progress still missing and enables the button only when the player has more
 * crystals than the price. Pressing it pays, pushes gm.artici past the bar's maximum and, after a
 * delay, calls gm.TouchScreen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BtctoFull : MonoBehaviour {

	private int btcdegeri;
	private GameManager gm;
	public Text btcyazisi;
	private Button _btn;
	private Animator _anim;
	private float timer;

	void Start () {
		gm = GameObject.Find("GameManager").GetComponent<GameManager>();
		_anim = GetComponent<Animator>();
		_btn = GetComponent<Button>();
	}
	
	void Update ()
	{
		if (GameManager.isAlindimi == true)
		{
			timer += Time.deltaTime;
			if(timer > 0.1f)
			{
				if(GameManager.OyunYapiliyor)
				{
					// The rate is 1% during a game build, 4% below level 7 and 2% otherwise: max
					// 1000, value 250, level 3 and no game gives 750 × 0.04 = 30.
					btcdegeri = (int)((gm.isilerleme.maxValue - gm.isilerleme.value) * 0.01f);
				}
				else
				if(GameManager._Level < 7)
				{
					btcdegeri = (int)((gm.isilerleme.maxValue - gm.isilerleme.value) * 0.04f);
				}

				else
				{
					btcdegeri = (int)((gm.isilerleme.maxValue - gm.isilerleme.value) * 0.02f);
				}
				if(btcdegeri != 0)
				{
					btcyazisi.text = btcdegeri.ToString();
					_anim.SetBool("started", true);
					_anim.SetBool("finished", false);
					// Strict comparison, so holding exactly the price keeps the button disabled.
					if(GameManager._Crystal > btcdegeri)
					{
						_btn.interactable = true;
					}

					else
					{
						_btn.interactable = false;
					}
				}

				else
				{
					btcyazisi.text = "1";
					_btn.interactable = false;
				}

				if(gm.isilerleme.value == 0)
				{
					_btn.interactable = false;
					btcyazisi.text = "1";
					_anim.SetBool("started", false);
					_anim.SetBool("finished", false);
				}
				timer = 0;
			}

		}
	}

	public void Btcharca()
	{
		if(GameManager.isAlindimi == true)
		{
			GameManager._Crystal -= btcdegeri;
			EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
			gm.artici = (int)gm.isilerleme.maxValue + 1;
			EncryptedPlayerPrefs.SetInt("ArticiSave", gm.artici);
			Debug.Log("harcandi");
			btcyazisi.text = "Done";
			_btn.interactable = false;
			StartCoroutine(touchit());
			_anim.SetBool("started", false);
			_anim.SetBool("finished", true);
		}
	}

	IEnumerator touchit()
	{
		yield return new WaitForSeconds(0.35f);
		// TouchScreen runs only if artici still matches the saved value; otherwise both are set
		// again to maxValue + 1.
		if (gm.artici == EncryptedPlayerPrefs.GetInt("ArticiSave")) 
		{
			gm.TouchScreen ();
		} else
		{
			gm.artici = (int)gm.isilerleme.maxValue + 1;
			EncryptedPlayerPrefs.SetInt ("ArticiSave", gm.artici);
		}
	}
}
