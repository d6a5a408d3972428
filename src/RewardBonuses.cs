using UnityEngine;

public class RewardBonuses : MonoBehaviour
{
    public static int DoubleClickBonus = 1;
    public static int Freelancer40x = 1;
    public static int invests30x = 1;

    /// <summary>
    /// Seconds left of the running video bonus. A bonus lasts as long as the mail booster, 120
    /// seconds; being static, what is left carries over a scene change.
    /// </summary>
    static float BonusKalan;

    public void ClickBonusAlindi()
    {
        DoubleClickBonus = 2;
        BonusKalan = 120f;
    }

    public void investBonusAlindi()
    {
        invests30x = 30;
        BonusKalan = 120f;
    }

    public void FreelancerBonusAlindi()
    {
        Freelancer40x = 40;
        BonusKalan = 120f;
    }

    void Update()
    {
        // At the end all three are back to 1, so VideoRewardManager counts toward the next offer.
        if (BonusKalan > 0)
        {
            BonusKalan -= Time.deltaTime;
            if (BonusKalan <= 0)
            {
                DoubleClickBonus = 1;
                Freelancer40x = 1;
                invests30x = 1;
            }
        }
    }
}
