using UnityEngine;
using UnityEngine.UI;

public class MiningLanguage : MonoBehaviour {

    public Text _1machine, activemac, dailyrev, activebtc, upgradetext;
    // Use this for initialization
    void Start() {
        _1machine.text = Lang.Get.btc1Machine;
        activebtc.text = Lang.Get.ActiveBitcoin;
        dailyrev.text = Lang.Get.DailyRevenueText;
        activemac.text = Lang.Get.ActiveMachineText;
        upgradetext.text = Lang.Get.UpgradeText;
    }

    // Update is called once per frame
    void Update() {

    }
}
