// Stand-in for SgLib's daily reward classes used by GiftBox: one reward an hour, the time of the
// next one kept in PlayerPrefs; GetRandomReward takes the ready reward (a random amount in a
// range) and starts the next hour. RewardUiController.Close hides its panel.
using System;
using UnityEngine;

namespace SgLib
{
    public class DailyRewardController
    {
        const string NextRewardKey = "SgLib_NextRewardTime";
        public static DailyRewardController Instance { get; } = new DailyRewardController();
        public bool disable;
        readonly int minRewardValue = 20, maxRewardValue = 50;
        readonly TimeSpan rewardInterval = TimeSpan.FromHours(1);

        DateTime NextRewardTime
        {
            get
            {
                string s = PlayerPrefs.GetString(NextRewardKey);
                return string.IsNullOrEmpty(s) ? DateTime.MinValue : new DateTime(long.Parse(s), DateTimeKind.Utc);
            }
        }

        public TimeSpan TimeUntilReward
        {
            get { var t = NextRewardTime - DateTime.UtcNow; return t < TimeSpan.Zero ? TimeSpan.Zero : t; }
        }

        public bool CanRewardNow() { return TimeUntilReward <= TimeSpan.Zero; }

        public int GetRandomReward()
        {
            PlayerPrefs.SetString(NextRewardKey, (DateTime.UtcNow + rewardInterval).Ticks.ToString());
            return UnityEngine.Random.Range(minRewardValue, maxRewardValue + 1);
        }
    }

    public class RewardUiController : MonoBehaviour
    {
        public void Close() { gameObject.SetActive(false); }
    }
}
