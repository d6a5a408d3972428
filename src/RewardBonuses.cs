using UnityEngine;

public class RewardBonuses : MonoBehaviour
{
    public static int DoubleClickBonus = 1;
    public static int Freelancer40x = 1;
    public static int invests30x = 1;

    public void ClickBonusAlindi()
    {
    }

    public void investBonusAlindi()
    {
    }

    public void FreelancerBonusAlindi()
    {
    }
}
