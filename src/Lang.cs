/*
 * Declares every on-screen text as an abstract read-only string property and picks which language
 * subclass supplies them. Each concrete subclass overrides the properties with fixed text. Callers
 * go through Get. Get reads an integer language code from EncryptedPlayerPrefs, creates the
 * matching subclass, stores it in currentLang and returns it. When the code is 0, Get maps the
 * device language to a code instead and saves that code, so later reads reuse it.
 */
using UnityEngine;

public abstract class Lang
{

	/// <summary>
	/// Holds the object made by the last Get call. Get overwrites it without reading it first, so
	/// code that reads this field before any Get call sees null.
	/// </summary>
	public static Lang currentLang;

	/// <summary>
	/// Each concrete subclass such as LangTR must override every abstract member below. Adding a
	/// member therefore means adding an override to each language class, or that class no longer
	/// compiles.
	/// </summary>
	public abstract string MailUnitClick{ get ; }
	/// <summary>
	/// The isMaili members come in numbered groups 1 to 8. Each group has a _Baslik member and
	/// three bodies, _1 to _3.
	/// </summary>
	public abstract string isMaili_1_Baslik { get ; }
	public abstract string isMaili_1_1 { get ; }

	public abstract string isMaili_1_2 { get ; }

	public abstract string isMaili_1_3 { get ; }

	public abstract string isMaili_2_Baslik { get ; }
	public abstract string isMaili_2_1 { get ; }

	public abstract string isMaili_2_2 { get ; }

	public abstract string isMaili_2_3 { get ; }

	public abstract string isMaili_3_Baslik { get ; }
	public abstract string isMaili_3_1 { get ; }

	public abstract string isMaili_3_2 { get ; }

	public abstract string isMaili_3_3 { get ; }

	public abstract string isMaili_4_Baslik { get ; }
	public abstract string isMaili_4_1 { get ; }

	public abstract string isMaili_4_2 { get ; }

	public abstract string isMaili_4_3 { get ; }

	public abstract string isMaili_5_Baslik { get ; }
	public abstract string isMaili_5_1 { get ; }

	public abstract string isMaili_5_2 { get ; }

	public abstract string isMaili_5_3 { get ; }

	public abstract string isMaili_6_Baslik { get ; }
	public abstract string isMaili_6_1 { get ; }

	public abstract string isMaili_6_2 { get ; }

	public abstract string isMaili_6_3 { get ; }

	public abstract string isMaili_7_Baslik { get ; }
	public abstract string isMaili_7_1 { get ; }

	public abstract string isMaili_7_2 { get ; }

	public abstract string isMaili_7_3 { get ; }

	public abstract string isMaili_8_Baslik { get ; }
	public abstract string isMaili_8_1 { get ; }

	public abstract string isMaili_8_2 { get ; }

	public abstract string isMaili_8_3 { get ; }

	/// <summary>
	/// The SpamMaili groups 1 to 4 each have a _Baslik member and only two bodies, _1 and _2.
	/// </summary>
	public abstract string SpamMaili_1_Baslik { get ; }
	public abstract string SpamMaili_1_1 { get ; }

	public abstract string SpamMaili_1_2 { get ; }

	public abstract string SpamMaili_2_Baslik { get ; }
	public abstract string SpamMaili_2_1 { get ; }

	public abstract string SpamMaili_2_2 { get ; }


	public abstract string SpamMaili_3_Baslik { get ; }
	public abstract string SpamMaili_3_1 { get ; }

	public abstract string SpamMaili_3_2 { get ; }



	public abstract string SpamMaili_4_Baslik { get ; }
	public abstract string SpamMaili_4_1 { get ; }

	public abstract string SpamMaili_4_2 { get ; }

	/// <summary>
	/// A single pair: a _Baslik member and a _Yazi member, with no numbered bodies.
	/// </summary>
	public abstract string BlackMaili_1_Baslik { get ; }
	public abstract string BlackMaili_1_Yazi { get ; }

	/// <summary>
	/// Bildirim1 to Bildirim22 are individual notification texts, one member per message.
	/// </summary>
	public abstract string Bildirim1 { get ; }

	public abstract string Bildirim2 { get ; }

	public abstract string Bildirim3 { get ; }

	public abstract string Bildirim4 { get ; }

	public abstract string Bildirim5 { get ; }

    public abstract string Bildirim6 { get ; }

	public abstract string Bildirim7 { get ; }

	public abstract string Bildirim8 { get ; }

	public abstract string Bildirim9 { get ; }

	public abstract string Bildirim10 { get ; }

	public abstract string Bildirim11 { get ; }

	public abstract string Bildirim12 { get ; }

	public abstract string Bildirim13 { get ; }

	public abstract string Bildirim14 { get ; }

	public abstract string Bildirim15 { get ; }

	public abstract string Bildirim16 { get ; }

	public abstract string Bildirim17 { get ; }

	public abstract string Bildirim18 { get ; }

	public abstract string Bildirim19 { get ; }

	public abstract string Bildirim20 { get ; }

	public abstract string Bildirim21 { get ; }

	public abstract string Bildirim22 { get ; }

	/// <summary>
	/// Guide1 to Guide13 cover the main screen. GuideMail and GuideDans are separate two-step
	/// texts.
	/// </summary>
	public abstract string Guide1 { get ; }

	public abstract string Guide2 { get ; }

	public abstract string Guide3 { get ; }

	public abstract string Guide4 { get ; }

	public abstract string Guide5 { get ; }

	public abstract string Guide6 { get ; }

	public abstract string Guide7 { get ; }

	public abstract string Guide8 { get ; }

	public abstract string Guide9 { get ; }

	public abstract string Guide10 { get ; }

	public abstract string Guide11 { get ; }

	public abstract string Guide12 { get ; }

	public abstract string Guide13 { get ; }

	public abstract string GuideMail1 { get ; }

	public abstract string GuideMail2 { get ; }

	public abstract string GuideDans1 { get ; }

	public abstract string GuideDans2 { get ; }

	public abstract string Daystext { get ; }

	public abstract string Leveltext { get ; }

	public abstract string fanstext { get ; }

	public abstract string ComptleteText { get ; }

	public abstract string LanguageText { get ; }

	public abstract string MusicText { get ; }

	public abstract string SoundEffectsText { get ; }

	public abstract string ShowinfoBoxText { get ; }

	public abstract string ResetGameText { get ; }

	public abstract string BestFreelancers { get ; }

	public abstract string NameText { get ; }

	public abstract string OyunuBegendinizmi { get ; }

	public abstract string RateUs { get ; }

	public abstract string OkSure { get ; }

	public abstract string LamaOduluYouWon { get ; }

	public abstract string Lamabirsaatsonra { get ; }

	public abstract string BiriParaniCaliyor { get ; }

	public abstract string BesFasterNext { get ; }

	public abstract string ParaKurtardin { get ; }

	public abstract string CoursesAndTrainingsText { get ; }

	public abstract string ClassText { get ; }

	public abstract string HomeMap { get ; }

	public abstract string ShopMap { get ; }

	public abstract string ValleyMap { get ; }
	public abstract string investMap { get ; }
	public abstract string ClubMap { get ; }
	public abstract string CityMapText { get ; }
	public abstract string CouponsMap { get ; }
	public abstract string CouponsSubtitle { get ; }

	public abstract string BusinessOfferText { get ; }

	public abstract string btc1Machine { get ; }

	public abstract string ActiveMachineText { get ; }

	public abstract string DailyRevenueText { get ; }

	public abstract string ActiveBitcoin { get ; }

	public abstract string UpgradeText { get ; }

	public abstract string EarnText { get ; }

	public abstract string UpgradeMoreDaily { get ; }
	public abstract string BuyandUpgrade { get ; }


	/// <summary>
	/// The Games members hold the labels of the game-creation steps and of the statistics view.
	/// </summary>
	public abstract string GamesChoosePlatform{ get ; }
	public abstract string GamesPlatformSubtitle{ get ; }
	public abstract string GamesChooseCategory{ get ; }
	public abstract string GamesOyunismine{ get ; }
	public abstract string GamesChooseicon{ get ; }
	public abstract string GamesChoosePriority{ get ; }
	public abstract string GamesChooseFocussubtitle{ get ; }
	public abstract string GamesReadytoBuild{ get ; }
	public abstract string GamesSonraki{ get ; }
	public abstract string GamesPreview{ get ; }
	public abstract string GamesBaslat{ get ; }

	public abstract string GamesDownloads{ get ; }
	public abstract string GamesOnlineUsers{ get ; }
	public abstract string GamesStarReviews{ get ; }
	public abstract string GamesTotalincome{ get ; }
	public abstract string GamesTotalExpense{ get ; }
	public abstract string GamesAdsPromotion{ get ; }

	public abstract string GamesCreatedGamesTitle{ get ; }


	public abstract string CouponsPreviewClick{ get ; }
	public abstract string CouponsPreviewTitle{ get ; }
	public abstract string CouponsPreviewSubtitle{ get ; }

	public abstract string ResetALL{ get ; }


	//BallonGuide
	public abstract string Balonguidetitle{ get ; }
	public abstract string Balonguidesubtitle{ get ; }
	public abstract string Balonguidebtntext{ get ; }


	/// <summary>
	/// A new language object is created on every read, even when the stored code has not changed. A
	/// stored code outside 0 to 4 matches no branch, so Get returns currentLang as it was, which is
	/// null if no earlier call set it.
	/// </summary>
	public static Lang Get
	{
		get {

		// While the first-entry flag reads 0, this clears the language code before the checks
		// below, so the device-language switch further down picks the language.
		if (EncryptedPlayerPrefs.GetInt ("OyunailkGirismi") == 0) {
			
			// Get only reads OyunailkGirismi and never sets it. While that flag stays 0, every
			// read throws away the stored choice.
			EncryptedPlayerPrefs.SetInt ("Dilimiz", 0);
		}

		// These are separate ifs, not an else chain, and at most one matches because each compares
		// the same stored code. The code-0 block runs after all four, so a code it writes is not
		// matched again within the same call.
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 1) {

			currentLang = new LangEN ();

		}

		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 2) {

			currentLang = new LangRU ();

		}

		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 3) {

			currentLang = new LangTR ();

		}

		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 4) {

			currentLang = new LangSP ();

		}

		// Reached on the first entry, or when no code was stored. The device language is mapped
		// to a code, and that code is saved, so later reads take the stored-code branches above
		// instead.
		if (EncryptedPlayerPrefs.GetInt ("Dilimiz") == 0) {

			// Example: on a first entry on a device reporting Russian, the code is cleared to 0
			// and the four checks above are skipped. This switch then creates LangRU and stores 2.
			// A later read with the flag nonzero finds 2 and creates LangRU through the second
			// check.
			switch (Application.systemLanguage) {

			case SystemLanguage.English:

				currentLang = new LangEN ();
				EncryptedPlayerPrefs.SetInt ("Dilimiz", 1);

				break;

			case SystemLanguage.Russian:
				currentLang = new LangRU ();
				EncryptedPlayerPrefs.SetInt ("Dilimiz", 2);

				break;

			case SystemLanguage.Turkish:
				currentLang = new LangTR ();
				EncryptedPlayerPrefs.SetInt ("Dilimiz", 3);

				break;

			case SystemLanguage.Spanish:
				currentLang = new LangSP ();
				EncryptedPlayerPrefs.SetInt ("Dilimiz", 4);

				break;

			// Any other device language, such as German, lands here and gets LangTR, with code 3
			// saved exactly as if Turkish had been detected.
			default:
				currentLang = new LangTR ();
				EncryptedPlayerPrefs.SetInt ("Dilimiz", 3);

				break;
			}
		}

		return currentLang;
		}
	}

}
