/*
 * Drives the daily gift button unless DailyRewardController is disabled. At Start, and on frames
 * where GunveSaat.saat is 0, the label shows either a ready marker or the minutes left. Tapping
 * when the gift is due pays a random crystal amount. Otherwise it plays a wait sound and briefly
 * shows a timer panel.
 */
using SgLib;
using System;
using UnityEngine;
using UnityEngine.UI;

public class GiftBox : MonoBehaviour
{
	private void Start()
	{
		if (!DailyRewardController.Instance.disable)
	
        {
            if (this.dailyRewardBtn.gameObject.activeSelf)
            {
                if (DailyRewardController.Instance.CanRewardNow())
                {
                    this.dailyRewardBtnText.text = "0";
                    this._ready.SetActive(true);
                }
                else
                {
                    TimeSpan timeUntilReward = DailyRewardController.Instance.TimeUntilReward;
                    // All the minutes left are shown, so 1 h 5 min reads "65 mins".
                    this.dailyRewardBtnText.text = string.Format("{00} mins", (int)timeUntilReward.TotalMinutes);
                    this._ready.SetActive(false);
                }
            }
        }
	}
	void Update()
	{
        if (!DailyRewardController.Instance.disable)
    
        {
            // Unlike Start, the label is refreshed only on frames in which GunveSaat.saat is 0.
            if (this.dailyRewardBtn.gameObject.activeSelf && GunveSaat.saat == 0f)
            {
                if (DailyRewardController.Instance.CanRewardNow())
                {
                    this.dailyRewardBtnText.text = "0";
                    this._ready.SetActive(true);
                }
                else
                {
                    TimeSpan timeUntilReward = DailyRewardController.Instance.TimeUntilReward;
                    this.dailyRewardBtnText.text = string.Format("{00} mins", (int)timeUntilReward.TotalMinutes);
                    this._ready.SetActive(false);
                }
            }
        }
    }

	public void GrabDailyReward()
	{
		if (DailyRewardController.Instance.CanRewardNow())
		{
			// Whole-number division and multiplication round down to a multiple of five: 23
			// becomes 20.
			int reward = DailyRewardController.Instance.GetRandomReward() / 5 * 5;
			this._ready.SetActive(false);
			this.ShowRewardUI(reward);
			SoundManager.instance.RandomizeSfx(new AudioClip[]
			{
				this._take
			});
		}
		else
		{
			SoundManager.instance.RandomizeSfx(new AudioClip[]
			{
				this._Bekle
			});
			this.rewardtimer.SetActive(true);
			// Invoke finds the method by its name string, so renaming kapattimer stops the panel
			// from hiding after 2 s.
			Invoke("kapattimer", 2f);
		}
	}
	void kapattimer(){
		this.rewardtimer.SetActive(false);
	}
	public void ShowRewardUI(int reward)
	{
		this.rewardUI.SetActive(true);
		// Sets the shared BackgroundAktif flag while the reward panel is open.
		BackgroundAktif.Aktif = true;
		// The gift is paid in crystals and saved at once, like the other crystal rewards.
		GameManager._Crystal += reward;
		EncryptedPlayerPrefs.SetInt("CRYSTAL", GameManager._Crystal);
		infoManager.information(17);
	}

	public void HideRewardUI()
	{
		// Closing is left to the RewardUiController on rewardUI, which must carry that component.
		this.rewardUI.GetComponent<RewardUiController>().Close();
	}

	public GameObject dailyRewardBtn;

	public Text dailyRewardBtnText;

	public GameObject rewardUI;

	private Animator dailyRewardAnimator;
	public GameObject rewardtimer;

	public AudioClip _take;

	public AudioClip _Bekle;

	public GameObject _ready;
}
