/*
 * Supplies the English text for the game by overriding the string properties declared in Lang, one
 * property per piece of on-screen wording. Each getter returns a fixed string literal. No field
 * stores state between calls, so the properties can be read in any order and as often as needed.
 * The members come in groups: job mails, spam mails, a single black mail, numbered notifications,
 * labels for menus, the map and bitcoin screens, guide texts, the hacker and llama events, the
 * game-creation flow, and coupon and balloon texts.
 */
using UnityEngine;

/// <summary>
/// Every member is an override, so each name here must match a string property that Lang declares
/// as abstract or virtual. A property that Lang does not declare will not compile.
/// </summary>
public class LangEN : Lang {

    /// <summary>
    /// The constructor does nothing because the class has no fields to set up. All text comes from
    /// the property getters, which build no data and cache nothing.
    /// </summary>
    public LangEN() 
    {
        
    }
    /// <summary>
    /// Returns the same wording as BusinessOfferText further down. The two are separate overrides,
    /// so changing one leaves the other as it was.
    /// </summary>
    public override string MailUnitClick{get{return "Business Offer"; }}
    /// <summary>
    /// Job mails come in eight numbered groups. Each group has a _Baslik title and three bodies, _1
    /// to _3.
    /// </summary>
    public override string isMaili_1_Baslik{get{return "Game Develop";}}
    /// <summary>
    /// In every group, each _1 body ends with the same waiting-for-response closing, each _2 body
    /// ends with the waiting-to-hear closing, and each _3 body ends with "Regards,". A new group
    /// can keep that pattern.
    /// </summary>
    public override string isMaili_1_1{get{return "There are some bugs in our app. Can you fix it? We are waiting for your response. Thank you.";}}
    public override string isMaili_1_2{get{return "ı have a game idea. Can you help me with coding? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_1_3{get{return "We are facing some problems with our game. Can you handle it? Regards,";}}
    public override string isMaili_2_Baslik{get{return "2D Design / Art";}}
    /// <summary>
    /// The body mentions an attachment, but the property only returns text.
    /// </summary>
    public override string isMaili_2_1{get{return "We need 2 logos for our brand. Brand info is attached in this mail. We are waiting for your response. Thank you.";}}
    public override string isMaili_2_2{get{return "Hello, can you please design a poster for our music fest? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_2_3{get{return "Hi, we need icons for our e-commerce website. Can you handle it? Regards,";}}
    public override string isMaili_3_Baslik{get{return "GameDesign";}}
    public override string isMaili_3_1{get{return "We need Uı design for our mobile game. We are waiting for your response. Thank you.";}}
    public override string isMaili_3_2{get{return "Hello, Can you please design levels of our action game? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_3_3{get{return "Hi, we need game assets for a strategy game. Can you handle it? Regards,";}}
    public override string isMaili_4_Baslik{get{return "Modelling"; }}
    /// <summary>
    /// Only the literal is returned, so a change to spacing or wording inside it shows up exactly
    /// as typed.
    /// </summary>
    public override string isMaili_4_1{get{return "We are developing a 3D game.Can you model our characters? We are waiting for your response. Thank you.";}}
    public override string isMaili_4_2{get{return "Hello, we need 3D environment for a tv commercial. Can you deliver it fast? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_4_3{get{return "Hi, We want our company logo to be 3D. Can you design it? Regards,";}}
    public override string isMaili_5_Baslik{get{return "Management";}}
    /// <summary>
    /// The management group follows the same title-plus-three-bodies layout as the other job
    /// groups.
    /// </summary>
    public override string isMaili_5_1{get{return "We need you as a project manager for our upcoming app. We are waiting for your response. Thank you.";}}
    public override string isMaili_5_2{get{return "Hello, can you help us with our budget management for marketing? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_5_3{get{return "Hi,Can you provide consultant on public relations for our website? Regards,";}}
    public override string isMaili_6_Baslik{get{return "Marketing";}}
    public override string isMaili_6_1{get{return "Hi, can you do our social media marketing? We are waiting for your response. Thank you.";}}
    public override string isMaili_6_2{get{return "Hello, can you help us with our brands visibility on the web? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_6_3{get{return "Hi, we need our apps aso to be better. Can you help us with that? Regards,";}}
    public override string isMaili_7_Baslik{get{return "Network Security";}}
    /// <summary>
    /// Each _1 body in the security and web groups keeps the shared closing sentence used by _1
    /// bodies throughout.
    /// </summary>
    public override string isMaili_7_1{get{return "Hi, We need your help on increasing the security of our e-commerce website. We are waiting for your response. Thank you.";}}
    public override string isMaili_7_2{get{return "Hello, We had a DDOS attack last night, can you help us about that? Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_7_3{get{return "Hi, Can you help us with getting rid of the worms in our hostings?  Regards,";}}
    public override string isMaili_8_Baslik{get{return "Web Design";}}
    /// <summary>
    /// The web design group is the eighth and last job group.
    /// </summary>
    public override string isMaili_8_1{get{return "Hi, We need your help on creating a mobile version of our website. We are waiting for your response. Thank you.";}}
    public override string isMaili_8_2{get{return "Hello, we need a theme design for our brand website. Waiting to hear from you. Have a nice day.";}}
    public override string isMaili_8_3{get{return "Hi, we need a creative template for our crypto-currency website. Regards,";}}
   
   
    // SPAM

    public override string SpamMaili_1_Baslik{get{return "Win! Win! Win!";}}
    /// <summary>
    /// Spam mails use four numbered groups. Each has a _Baslik title but only two bodies, _1 and
    /// _2, one fewer than the job mails.
    /// </summary>
    public override string SpamMaili_1_1{get{return "Hi, You won the lottery on our website. Register now.";}}
    public override string SpamMaili_1_2{get{return "Win!Win!Win! Last 3 hours. Register now and get the chance of winning LOTTERY!!!!!!!!";}}
    public override string SpamMaili_2_Baslik{get{return "FREE APP PROMO";}}
    /// <summary>
    /// "10.000" is part of the literal and is never parsed or formatted by culture, so the period
    /// stays exactly as written.
    /// </summary>
    public override string SpamMaili_2_1{get{return "APP INSTALL!!!!!!! You won free 10.000 installs. JUST REGISTER NOW!!!";}}
    /// <summary>
    /// The dollar amount is plain text inside the string; no currency formatting is applied.
    /// </summary>
    public override string SpamMaili_2_2{get{return "LET YOUR APP KNOWN BY EVERYONE!!! $1000 Try bonus.REGISTER NOW!!!";}}
    public override string SpamMaili_3_Baslik{get{return "YOU ARE A WINNER";}}
    /// <summary>
    /// Capitals and repeated exclamation marks are part of the returned value and appear exactly as
    /// typed.
    /// </summary>
    public override string SpamMaili_3_1{get{return "You WON a brand new PC!!!! DON'T MISS THE CHANCE!! JUST REGISTER!!!!";}}
    public override string SpamMaili_3_2{get{return "You Won a FREE WORLD TOUR. JUST CLICK THE LINK!!!";}}
    public override string SpamMaili_4_Baslik{get{return "LUCKY YOU !";}}
    /// <summary>
    /// The fourth spam group follows the same title-plus-two-bodies layout as the first three.
    /// </summary>
    public override string SpamMaili_4_1{get{return "FREE BITCOIN EVERYDAY!!!! Join us!!!";}}
    public override string SpamMaili_4_2{get{return "You won a gift.CLICK TO SEE IT!!!!!!";}}

    // BLACK  

    public override string BlackMaili_1_Baslik{get{return "Very Deep Weeb / ##401";}}
    /// <summary>
    /// The black mail is a single group: a title and a body named _Yazi rather than a numbered
    /// body. The "//" inside the quotes belongs to the string, not to a C# comment, and the string
    /// holds no backslash escapes. Its non-ASCII character depends on the file being saved in an
    /// encoding that keeps it.
    /// </summary>
    public override string BlackMaili_1_Yazi{get{return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Be careful they are everywhere!"; }}

    // NOTIFICATIONS

    public override string Bildirim1{get{return "You Earn";}}
    /// <summary>
    /// Like every notification here, this is a complete sentence with no placeholder or format
    /// argument inside it.
    /// </summary>
    public override string Bildirim2{get{return "Received an E-Mail.";}}
    public override string Bildirim3{get{return "You are so tired.";}}
    public override string Bildirim4{get{return "Banks want money."; }}
    /// <summary>
    /// This lottery message and the spam-related messages at Bildirim6 and Bildirim21 are separate
    /// overrides with independent wording.
    /// </summary>
    public override string Bildirim5{get{return "You Won a Lottery";}}
    public override string Bildirim6{get{return "Spammers tricked you.";}}
    public override string Bildirim7{get{return "Need more money!!";}}
    public override string Bildirim8{get{return "You are death.";}}
    public override string Bildirim9{get{return "Level UP"; }}
    /// <summary>
    /// A plain status message; no value is inserted into it by this class.
    /// </summary>
    public override string Bildirim10{get{return "Trojan Found and Deleted";}}
    public override string Bildirim11{get{return "Wait next day for withdrawal."; }}
    public override string Bildirim12{get{return "Good Morning";}}
    public override string Bildirim13{get{return "Check your game's stats.";}}
    public override string Bildirim14{get{return "Game Created.";}}
    public override string Bildirim15{get{return "Education Completed.";}}
    /// <summary>
    /// Returns only the short word; any longer explanation of the hack event comes from
    /// BiriParaniCaliyor and the two result texts after it.
    /// </summary>
    public override string Bildirim16{get{return "HACKED!";}}
    public override string Bildirim17{get{return "Llama Gift Collected"; }}
    public override string Bildirim18{get{return "Bitcoin Collected";}}
    /// <summary>
    /// One of the few notifications that states a rule to the player: finish the current job before
    /// taking another.
    /// </summary>
    public override string Bildirim19{get{return "Complete active job first."; }}
    public override string Bildirim20{get{return "Cash Collected"; }}
    public override string Bildirim21{get{return "Spammers Almost tricked you!"; }}
    /// <summary>
    /// Unlike the other notifications, this one ends with a colon and a trailing space, both part
    /// of the returned value.
    /// </summary>
    public override string Bildirim22{get{return "Freelancers Payments : "; }}
    


    // OTHER TEXTS

    public override string Daystext{get{return "DAY(S)";}}
    /// <summary>
    /// The labels from here on are single words or short phrases with no trailing punctuation.
    /// </summary>
    public override string Leveltext{get{ return "LEVEL"; }}
    public override string fanstext{get{return "FANS";}}
    /// <summary>
    /// The label text is "Complete", whatever the property is called.
    /// </summary>
    public override string ComptleteText{get{return "Complete";}}
    public override string LanguageText{get{return "Languages";}}
    public override string MusicText{get{return "Music";}}
    public override string SoundEffectsText{get{return "Sound Effects";}}
    public override string ShowinfoBoxText{get{return "Show info box";}}
    /// <summary>
    /// This button label pairs with the confirmation question at ResetALL, which asks the player to
    /// confirm deleting all data.
    /// </summary>
    public override string ResetGameText{get{return "Reset Game";}}
    public override string BestFreelancers{get{return "BEST FREELANCERS";}}
    public override string NameText{get{return "Name";}}
    public override string CoursesAndTrainingsText{get{return "Courses & Trainings";}}
    public override string ClassText{get{return "Class";}}
    // MAP
    public override string HomeMap{get{return "Home";}}
    /// <summary>
    /// The map section labels places by name only; no level or cost appears in these strings.
    /// </summary>
    public override string ShopMap{get{return "Shop";}}
    public override string ValleyMap{get{return "Valley"; }}
    public override string investMap{get{ return "Invest"; }}
    public override string ClubMap{get{return "Club"; }}
    public override string CityMapText{get{return "City Map"; }}
    /// <summary>
    /// Same wording as MailUnitClick, held in a separate override.
    /// </summary>
    public override string BusinessOfferText{get{return "Business Offer";}}
    // BITCOIN
    public override string btc1Machine{get{return "1 Machine";}}
    public override string ActiveMachineText{get{return "Active Machine";}}
    public override string DailyRevenueText{get{return "Daily Revenue";}}
    public override string ActiveBitcoin{get{return "Active Bitcoin";}}
    public override string UpgradeText{get{return "Upgrade";}}
    public override string EarnText{get{return "Earn";}}
    /// <summary>
    /// The "+%10" figure is fixed text, and nothing in this class ties it to a rate value.
    /// </summary>
    public override string UpgradeMoreDaily{get{return "Earn +%10 more from all machines daily";}}
    public override string BuyandUpgrade{get{return "Buy & Upgrade";}}

    //Guide
    public override string Guide1{get{return "Map, You can discover new places, go to night club and invest according to your level. ";}}
    /// <summary>
    /// Guide2 to Guide13 each start with the name of a screen area, a comma, and then an
    /// explanation of that area.
    /// </summary>
    public override string Guide2{get{return "Freelancer Section, You can hire freelancers to earn more money.";}}
    public override string Guide3{get{return "Bitcoin Room, You can buy machines and upgrade them for daily bitcoin earning.";}}
    /// <summary>
    /// "7 topics" is a number written into the text, not read from any list of courses.
    /// </summary>
    public override string Guide4{get{return "Education, You can get classes on 7 topics and improve your skills.";}}
    public override string Guide5{get{return "Game Design Room, You can create games, promote them and earn tons of money.";}}
    public override string Guide6{get{return "Llama Gift, Get your llama gift every hour. Hope you get lucky.";}}
    /// <summary>
    /// The figure 30 is likewise fixed in the string.
    /// </summary>
    public override string Guide7{get{return "Game Leaders, You can see the best 30 freelancers. Hope you can enter the rankings!";}}
    public override string Guide8{get{return "Options, You can reach general adjustments. Language, Music, Effects...";}}
    /// <summary>
    /// The level, reputation, day, cash and bitcoin guides explain the counters shown on screen.
    /// </summary>
    public override string Guide9{get{return "Shows your level, You can level up by completing mail tasks. Every new level increases the money you earn per task.";}}
    public override string Guide10{get{return "Your Reputation increases with completed tasks and investments. Your ranking depends on reputation point.";}}
    /// <summary>
    /// This guide promises a permanent speed-up bought with money; the text alone does not enforce
    /// it.
    /// </summary>
    public override string Guide11{get{return "Shows the number of the days in the game. By clicking on this, you can speed the days up permanently with some money.";}}
    public override string Guide12{get{return "Shows the cash you have right now.";}}
    public override string Guide13{get{return "Shows the bitcoins you have right now. You can earn bitcoin with mining machines or in-game purchase.";}}
    /// <summary>
    /// GuideMail1 and GuideMail2 form a two-step explanation: first open the mail box, then click
    /// to fill the task bar.
    /// </summary>
    public override string GuideMail1{get{return "Hello, Looks like your mail box is full of tasks. Click on mail box to see them.";}}
    public override string GuideMail2{get{return "You must click to complete the task and fill the bar.  If you click on a series, you can increase the speed suddenly.";}}
    /// <summary>
    /// GuideDans1 and GuideDans2 are the two-part explanation for the dance stage.
    /// </summary>
    public override string GuideDans1{get{return "You can earn gifts from people by throwing money on the stage. Show them how to do this. But keep your eye on the money, don't spend all...";}}
    public override string GuideDans2{get{return "Every click you did while you're dancing speeds up the in game time. A good way to earn faster if you have investments and games.";}}

    /// <summary>
    /// A feedback request shown alongside the RateUs and OkSure button labels that follow it.
    /// </summary>
    public override string OyunuBegendinizmi{get {return "Hello Freelancer! Your Suggestion is important for us. We are still in BETA. Please let us know what you want to see in the game. Thank you"; }}
    public override string RateUs{get{return "RATE US";}}
    public override string OkSure{get{return "Okay, sure";}}
     


    /// <summary>
    /// Opening text of the hacker event. BesFasterNext is the text for losing and ParaKurtardin the
    /// text for winning.
    /// </summary>
    public override string BiriParaniCaliyor{get{return "Someone is trying to hack you and get your money. Fight him and don't let the hack bar to fill. Click, click.... ";}}
    public override string BesFasterNext{get{return "Unfortunately, he got your money, be faster next time...";}}
    public override string ParaKurtardin{get{return "Congrats, you manage to beat the hacker. The money is safe...";}}
    /// <summary>
    /// The llama gift texts: the win message and the one-hour wait notice.
    /// </summary>
    public override string LamaOduluYouWon{get{return "YOU WON!!";}}
    public override string Lamabirsaatsonra{get{return "Next Lama is 1 hour later.";}}

    /// <summary>
    /// Titles and subtitles for the game-creation steps: platform, category, name, icon and
    /// priority, then ready, next, review and build.
    /// </summary>
    public override string GamesChoosePlatform{get{return "CHOOSE PLATFORM";}}
    public override string GamesPlatformSubtitle{get{return "Which platform you want your game to be played on?";}}
    public override string GamesChooseCategory{get{return "CHOOSE CATEGORY";}}
    public override string GamesOyunismine{get { return "What is the name of your new game?";}}
    public override string GamesChooseicon{get { return "GAME ICON";}}
    public override string GamesChoosePriority{get { return "CHOOSE PRIORITY";}}
    public override string GamesChooseFocussubtitle{get { return "What do you want to focus most while creating this game?";}}
    public override string GamesReadytoBuild{get { return "READY TO BUILD";}}
    public override string GamesSonraki{get { return "NEXT";}}
    /// <summary>
    /// The value returned is "REVIEW".
    /// </summary>
    public override string GamesPreview{get { return "REVIEW";}}
    public override string GamesBaslat{get { return "BUILD";}}
    /// <summary>
    /// The Coupons label, with a subtitle describing permanent strength from coupons.
    /// </summary>
    public override string CouponsMap{get{return "Coupons";}}
    public override string CouponsSubtitle{get{return "You can earn permanent strength by using coupons.";}}
    public override string ResetALL{get{return "Are you sure you want to delete all your data?";}}
    /// <summary>
    /// Labels for the statistics of a created game: downloads, online users, star reviews, income
    /// and expense.
    /// </summary>
    public override string GamesDownloads{get{return "Downloads";}}
    public override string GamesOnlineUsers{get{return "Online Users";}}
    public override string GamesStarReviews{get{return "Star Reviews";}}
    public override string GamesTotalincome{ get{return "Total Income";}}
    public override string GamesTotalExpense{ get{return "Total Expense";}}
    public override string GamesAdsPromotion{get{return "ADS PROMOTION";}}
    public override string GamesCreatedGamesTitle{get{return "CREATED GAMES";}}
    /// <summary>
    /// Text for the coupon preview: the click prompt, the title and a long explanation.
    /// </summary>
    public override string CouponsPreviewClick{get{return "Click to Preview";}}
    public override string CouponsPreviewTitle{get{return "ACCUMULATED COUPONS";}}
    /// <summary>
    /// This subtitle ties coupon use to the balloon journey described by the Balonguide texts that
    /// follow.
    /// </summary>
    public override string CouponsPreviewSubtitle{get{return "You need to buy hot air balloon from the shop and travel another country to use your accumulated coupons. Completing mail tasks, hiring freelancers and investing are the best ways to accumulate coupons.";}}
    public override string Balonguidetitle{get{return "Are you ready to discover new countries with hot air balloon?"; }}
    /// <summary>
    /// Warns that money, items and investments are deleted on travel; this class only states that
    /// rule and does not carry it out.
    /// </summary>
    public override string Balonguidesubtitle{get{return "When you travel to a new country your money, items you bought and investments you made will be deleted. You will earn lots of coupons for tasks you have completed from the beginning. With these coupons you can buy permanent upgrades from the coupon section on the map and you can grow your business easier."; }}    
    /// <summary>
    /// The button label that closes the balloon guide, and the last override in the class.
    /// </summary>
    public override string Balonguidebtntext{get{return "LET'S GO!"; }}    

 

}
