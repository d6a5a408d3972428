/// <summary>
/// Supplies the Turkish text for each string member Lang declares, every getter returning one fixed
/// literal. Lang.Get creates this class when the stored language code is 3, when the device reports
/// Turkish, and in the switch default, so it also serves every device language without its own
/// class. Members appear in a different order than in Lang, which C# ignores when it matches
/// overrides. The class is not abstract, so leaving out any override would stop it from compiling.
/// C# interns string literals, so each read returns the same string object.
/// </summary>
public class LangTR : Lang
{
	
	/// <summary>
	/// Holds the same literal as BusinessOfferText further down. They are separate members, so
	/// editing one leaves the other unchanged.
	/// </summary>
	public override string MailUnitClick {

		get { return "İş Teklifi"; }
	}

	/// <summary>
	/// In each isMaili group the _Baslik value is a short category title and _1 to _3 are full
	/// message bodies. The title is a separate member, so a caller can show it apart from whichever
	/// body it picks.
	/// </summary>
	public override string isMaili_1_Baslik {

		get { return "Oyun Geliştirme"; }
	}

	public override string isMaili_1_1 {

		get { return "Mobil oyunumuzda bazı hatalar var.Düzeltebilir misiniz?Yanıtınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_1_2 {

		get { return "Bir oyun fikrim var. Kodlamada yardımcı olabailir misiniz? Sizden cevap bekliyorum.İyi çalışmalar."; }
	}

	/// <summary>
	/// Every _3 body in this class ends with the same closing word followed by a comma. Each _1 and
	/// _2 body ends with a period instead.
	/// </summary>
	public override string isMaili_1_3 {

		get { return "Oyunumuzla ilgili bazı problemlerle karşılaştık. Yardımcı olabilir misiniz? Saygılar,"; }
	}

	public override string isMaili_2_Baslik {

		get { return "2B Tasarım / Sanat"; }
	}

	public override string isMaili_2_1 {

		// The logo count appears only in this text. No value in the getter ties it to anything
		// else.
		get { return "Markamız için 2 logoya ihtiyacımız var. Marka bilgileri ektedir. Cevabınızı bekliyoruz. İyi günler."; }
	}

	public override string isMaili_2_2 {

		get { return "Merhaba, müzik festivalimiz için bir poster tasarlayabilir misiniz? Sizden yanıt bekliyoruz. İyi çalışmalar."; }
	}

	public override string isMaili_2_3 {

		get { return "Merhaba, e-ticaret sitemiz için logo ihtiyacımız var. Tasarlayabilir misiniz? Saygılar,"; }
	}

	public override string isMaili_3_Baslik {

		get { return "Oyun Tasarımı"; }
	}

	public override string isMaili_3_1 {

		get { return "Mobil oyunumuz için arayüz tasarımına ihtiyacımız var. Yanıtınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_3_2 {

		get { return "Merhaba, mobil aksiyon oyunumuz için bölüm tasarımı yapar mısınız? Cevabınızı bekliyoruz. İyi günler."; }
	}

	public override string isMaili_3_3 {

		get { return "Merhaba, oyunumuz için eşya tasarımı yaptırmak istiyoruz. Yapabilir misiniz? Saygılar,"; }
	}

	public override string isMaili_4_Baslik {

		get { return "Modelleme"; }
	}

	public override string isMaili_4_1 {

		get { return "3 boyutlu bir oyun geliştiriyoruz.Karakter modellemelerini yapar mısınız? Yanıtınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_4_2 {

		get { return "Bir TV reklamı için çevre modellemesine ihtiyacımız var. Kısa sürede teslim edebilir misiniz? Cevabınızı bekliyoruz. Saygılar."; }
	}

	public override string isMaili_4_3 {

		get { return "Merhaba, şirket logomuzun 3 boyutlu olmasını istiyoruz. Tasarlayabilir misiniz? Saygılar,"; }
	}

	public override string isMaili_5_Baslik {

		get { return "Yönetim"; }
	}

	public override string isMaili_5_1 {

		get { return "Bir sonraki uygulamamızda proje yöneticiliği için sizi istiyoruz. Uygunsanız yanıtınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_5_2 {

		get { return "Merhaba, bize reklam bütçe yönetimi konusunda yardımcı olur musunuz? Detaylar için yanıtınızı bekliyoruz. İyi günler."; }
	}

	public override string isMaili_5_3 {

		get { return "Websitemiz için halkla ilişkiler konusunda danışmanlık sağlar mısınız? Saygılar,"; }
	}

	public override string isMaili_6_Baslik {

		get { return "Pazarlama"; }
	}

	public override string isMaili_6_1 {

		get { return "Merhaba, dijital pazarlama işlemlerimi yürütebilir misiniz? Cevabınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_6_2 {
		get { return "Markamızın sosyal ağlardaki görünürlüğü için yardımcı olabilir misiniz? Sizden yanıt bekliyoruz. İyi günler."; }

	}

	public override string isMaili_6_3 {

		get { return "Uygulamalarımızın market optimizasyonlarını iyileştirmek istiyoruz. Yardımcı olabilir misiniz? Saygılar,"; }
	}

	public override string isMaili_7_Baslik {

		get { return "Ağ Güvenliği"; }
	}

	public override string isMaili_7_1 {

		get { return "Merhaba, e-ticaret sitemizin güvenliği için size ihtiyacımız var. Yanıtınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_7_2 {

		get { return "Geçtiğimiz gece şirketimizde DDOS saldırısı yaşadık, Yardımcı olabilir misiniz? Cevabınızı bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_7_3 {

		// The literal has two spaces before the closing word, and it is returned exactly as
		// written.
		get { return "Sunucularımızdaki solucanlardan kurtulmamızda yardımcı olabilir misniz?  Saygılar,"; }
	}

	public override string isMaili_8_Baslik {

		get { return "Web Tasarım"; }
	}

	public override string isMaili_8_1 {

		get { return "Merhaba, web sitemizin mobil versiyonunu tasarlayabilir misiniz? Sizden yanıt bekliyoruz. Teşekkürler."; }
	}

	public override string isMaili_8_2 {

		get { return "Markamızın web sitesi için tema tasarımına ihtiyacımız var? Sizden yanıt bekliyoruz. İyi günler."; }
	}

	public override string isMaili_8_3 {

		get { return "Merhaba, kripto para sitemiz için yaratıcı bir tasarıma ihtiyaç duyuyoruz. Saygılar,"; }
	}

	/// <summary>
	/// Spam groups have a title and two bodies, one body fewer than the isMaili groups, so the _3
	/// pattern does not apply here.
	/// </summary>
	public override string SpamMaili_1_Baslik {
		
		get { return "Kazandın! Kazandın! Kazandın!"; }
	}

	public override string SpamMaili_1_1 {

		get { return "Çekilişten ödül kazandınız. Şimdi kaydol."; }
	}

	public override string SpamMaili_1_2 {

		get { return "Kazandın! Kazandın! Kazandın! Son 3 saat. Şimdi tıkla ve çekilişi kazanma şansı yakala!!!!!!!!"; }
	}

	public override string SpamMaili_2_Baslik {

		get { return "BEDAVA PROMOSYON"; }
	}

	public override string SpamMaili_2_1 {

		// The period in 10.000 is the Turkish thousands separator. The value is plain text and is
		// never parsed as a number.
		get { return "Uygulama indirmesi!!!!!!! Bedava 10.000 indirme kazandın. ŞİMDİ KAYDOL!!!"; }
	}

	public override string SpamMaili_2_2 {

		// This is an ordinary literal, not an interpolated one, so the dollar sign and the digits
		// are shown exactly as typed.
		get { return "UYGULAMANI HERKES İNDİRSİN!!! $1000 Deneme bonusu.ŞİMDİ TIKLA!!!"; }
	}

	public override string SpamMaili_3_Baslik {

		get { return "KAZANAN SENSİN"; }
	}

	public override string SpamMaili_3_1 {

		get { return "Yepyeni bir BİLGİSAYAR kazandın!!!! ŞANSI KAÇIRMA!! ŞİMDİ KAYDOL!!!!"; }
	}

	public override string SpamMaili_3_2 {

		get { return "Bedava DÜNYA TURU kazandın. LİNKE TIKLA!!!"; }
	}

	public override string SpamMaili_4_Baslik {

		get { return "ŞANSLI GÜNÜN !"; }
	}

	public override string SpamMaili_4_1 {

		get { return "HER GÜN BEDAVA BİTCOİN!!!! Bize katıl!!!"; }
	}

	public override string SpamMaili_4_2 {

		get { return "Hediye kartı kazandın.ALMAK İÇİN TIKLA!!!!!!"; }
	}

	public override string BlackMaili_1_Baslik {

		get { return "Very Deep Weeb / ##401"; }
	}

	public override string BlackMaili_1_Yazi {

		// The value is returned verbatim on each read. Its symbols are literal characters, since
		// the string is neither interpolated nor formatted here.
		get { return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // DİKKAT! Her yerdeler.."; }
	}

	/// <summary>
	/// Of the notification texts, all but Bildirim22 end without a trailing space, so each can be
	/// shown whole on its own.
	/// </summary>
	public override string Bildirim1 {

		get { return "Kazandın"; }
	}

	public override string Bildirim2 {

		get { return "Bir mail geldi"; }
	}

	public override string Bildirim3 {

		get { return "Çok yorgunsun."; }
	}

	public override string Bildirim4 {

		get { return "Banka para istiyor."; }
	}

	public override string Bildirim5 {

		get { return "ÇEKİLİŞ kazandın"; }
	}

	public override string Bildirim6 {

		get { return "Dolandırıldın."; }
	}

	public override string Bildirim7 {

		get { return "Daha çok para lazım!!"; }
	}

	public override string Bildirim8 {

		get { return "ÖLDÜN."; }
	}

	public override string Bildirim9 {

		get { return "Seviye Atladın"; }
	}

	public override string Bildirim10{

		get { return "Trojan Bulundu ve Silindi"; }
	}

	public override string Bildirim11 {

		get { return "Para çekmek için sonraki günü bekle."; }
	}

	public override string Bildirim12 {

		get { return "Günaydın"; }
	}

	public override string Bildirim13 {

		get { return "Oyun istatistiklerini görüntüle."; }
	}

	public override string Bildirim14 {

		get { return "Oyun Tasarlandı."; }
	}

	public override string Bildirim15 {

		get { return "Eğitim Tamamlandı."; }
	}

	public override string Bildirim16 {

		get { return "HACKLENDİN!"; }
	}

	public override string Bildirim17 {

		get { return "Lama Hediyesi Alındı"; }
	}

	public override string Bildirim18 {

		get { return "Bitcoin Toplandı"; }
	}

	public override string Bildirim19 {
		
		get { return "Önce elindeki işi bitir."; }
	}

	public override string Bildirim20 {

		get { return "Para Toplandı"; }
	}

	public override string Bildirim21 {

		get { return "Neredeyse Dolandırıldın!"; }
	}

	public override string Bildirim22 {

		// The value ends with a colon and a space, so any text joined after it starts right after
		// that space.
		get { return "Freelancer Ödemesi : "; }
	}

	public override string Daystext {

		// The upper-case labels are stored already capitalized, using the Turkish dotted capital İ
		// where needed, so no culture-dependent case conversion is needed to show them.
		get { return "GÜN"; }
	}

	public override string Leveltext {

		get { return "SEVİYE"; }
	}

	public override string fanstext {

		get { return "FANLAR"; }
	}

	public override string ComptleteText {

		get { return "Tamamla"; }
	}

	public override string LanguageText {

		get { return "Diller"; }
	}

	public override string MusicText {

		get { return "Müzik"; }
	}

	public override string SoundEffectsText {

		get { return "Ses Efektleri"; }
	}

	public override string ShowinfoBoxText {

        get { return "Bilgi Kutusunu Göster" ; }
	}

	public override string ResetGameText {

		get { return "Oyunu Yeniden Başlat"; }
	}

	public override string BestFreelancers {

		get { return "EN İYİ FREELANCERLAR"; }
	}

	public override string NameText {

		get { return "İsim"; }
	}

	public override string CoursesAndTrainingsText {

		// The ampersand is an ordinary character in a C# string and needs no escaping.
		get { return  "Kurslar & Eğitimler"; }
	}

	public override string ClassText {

		get { return "Sınıf"; }
	}

	public override string HomeMap {
		
		get { return  "Ev"; }
	}

	public override string ShopMap {

		get { return  "Market"; }
	}

	public override string ValleyMap {

		get { return  "Vadi"; }
	}

	public override string investMap {
		
		get {return "Yatırım"; }
	}

	public override string ClubMap {
		get {
			return "Kulüp";
		}
	}

	public override string CityMapText {
		
		get { return  "Şehir Haritası" ; }
	}

	public override string BusinessOfferText {

		get { return "İş Teklifi"; }
	}

	public override string btc1Machine {
		
		get { return "1 Makine" ; }
	}

	public override string ActiveMachineText {
		
		get { return "Aktif Makine" ; }
	}

	public override string DailyRevenueText {
		
		get { return "Günlük Kazanç" ; }
	}

	public override string ActiveBitcoin {
		get { return "Aktif Bitcoin" ; }
	}

	public override string UpgradeText {
		
		get { return "Geliştir" ; }
	}

	public override string EarnText {
		
		get { return "Kazan" ; }
	}

	public override string UpgradeMoreDaily {
		
		// The percent sign comes before the number, as Turkish writes it. There are no braces in
		// the text, so it has no format placeholders.
		get { return "Her makineden günlük +%10 daha fazla kazan" ; 
		}
	}

	public override string BuyandUpgrade {

		get { 
	
			return "Satın Al & Geliştir" ; 
		}
	}

	/// <summary>
	/// Guide1 to Guide8 each open with the name of a screen area, then a comma, then its
	/// explanation. Guide9 to Guide13 begin directly with the explanation.
	/// </summary>
	public override string Guide1 {

		get { 

			return "Harita Bölümü, Seviyene bağlı olarak yeni yerler keşfedebilir, dans kulübüne gidebilir, yatırım yapabilirsin. " ; 
		}
	}


	public override string Guide2 {

		get { 

			return "Freelancers Bölümü, Senin gibi freelancerları işe alarak daha fazla para kazanabilirsin." ; 
		}
	}

	public override string Guide3 {

		get { 

			return "Bitcoin Odası, Günlük bitcoin kazancı için makine alabilir ve güçlendirebilirsin." ; 
		}
	}

	public override string Guide4 {

		get { 

			// The number of course classes is fixed inside this text and is not read from any
			// count.
			return "Eğitimler, 7 Farklı sınıftan online ders alabilir, yeteneklerini sınırsızca geliştirebilirsin." ; 
		}
	}

	public override string Guide5 {

		get { 

			return "Oyun tasarım odası, Dilediğin oyunları yaratabilir reklamını yapabilir ve tonlarca para kazanabilirsin." ; 
		}
	}

	public override string Guide6 {

		get { 

			return "Lama Hediyesi, Saatte bir kez gelen lama hediye aç. Umarım şansın yaver gider." ; 
		}
	}

	public override string Guide7 {

		get { 

			// The top-30 figure lives only in this literal. Changing the size of a leaderboard
			// elsewhere would not change this text.
			return "Oyunun efendileri, Bu bölümden en iyi 30 Freelancerı görebilirsin. Umarım sıraya girebilirsin." ; 
		}
	}

	public override string Guide8 {

		get { 

			return "Ayarlar, Bu bölümden oyunun genel ayarlarına ulaşabilirsin. Dil seçenekleri, Müzikler, Efektler.." ; 
		}
	}

	public override string Guide9 {

		get { 

			return "Seviyeni gösterir. Mailine gelen işleri tamamlayarak seviyeni yükseltebilirsin. Her seviye, kazandığın parayı arttırır." ; 
		}
	}

	public override string Guide10 {

		get { 

			return "Saygınlığın yaptığın işler ve yatırımlar sonucunda kalıcı olarak  yükselir. Sıralamaya girmen bu puana bağlıdır." ; 
		}
	}

	public override string Guide11 {

		get { 

			return "Geçirdiğin oyun içi gün sayısını gösterir. Üstüne tıklayarak belli bir ücretle günü kalıcı olarak hızlandırabilirsin." ; 
		}
	}

	public override string Guide12 {

		get { 

			return "Şu anda hesabında bulunan nakit parayı gösterir." ; 
		}
	}

	public override string Guide13 {

		get { 

			// The apostrophe before the Turkish suffix is a plain single quote, which needs no
			// escape inside a double-quoted C# string.
			return "Şu anda hesabında bulunan bitcoini gösterir. Bitcoin'i makine satın alarak kazanabilir ya da oyun içinden satın alabilirsin." ; 
		}
	}

	public override string GuideMail1 {

		get { 

			// GuideMail1 points the player to the mailbox, and GuideMail2 then explains filling
			// the bar by tapping. The texts read as two steps in that order.
			return "Merhaba Dostum, Görünüşe göre iş mailleri yığılmış. Gelen mailleri görmek için mail kutusuna tıkla." ; 
		}
	}


	public override string GuideMail2 {

		get { 
			return "İşi tamamlamak için ekrana tıklayarak yukarıdaki barı doldurman gerekiyor. Çok seri tıklarsan hızını birden yükseltebilirsin." ; 
		}
	}


	public override string GuideDans1 {

		get { 

			// The closing ellipsis is written as three separate periods, not as a single ellipsis
			// character.
			return "Sahneye para atarak seyircilerden farklı ödüller kazanabilirsin. Hadi onlara bu işin nasıl yapıldığını göster. Fakat parana dikkat et, eksilere düşmesin..." ; 
		}
	}


	public override string GuideDans2 {

		get { 

			return "Dans ederken yaptığın her tıklama oyun içi zamanı hızlandırır. Eğer yatırımların, oyunların var ise günü hızlı atlamak için güzel bir yol." ; 
		}
	}
	public override string OyunuBegendinizmi {
		
		// The whole feedback request is one literal with no newline characters, so any line breaks
		// on screen come from outside this getter.
		get { return "Merhaba Freelancer! Geri bildirimin bizim için çok önemli. Oyunu geliştirmemize yardımcı ol ve lütfen oyundaki beklentilerini, artılarını, eksilerini bizimle paylaş. Teşekkürler" ; 
		}
	}

	public override string RateUs {
		get {
			return "BİZİ OYLAYIN";
		}
	}

	public override string OkSure {
		get {
			return "Tamam, Tabii ki";
		}
	}

	public override string BiriParaniCaliyor {
		get {
			// BiriParaniCaliyor, BesFasterNext and ParaKurtardin form one set: a warning, then a
			// text for losing the money, then one for keeping it.
			return "Birisi bilgisayarını hackleyip paranı çalmaya çalışıyor. Onunla savaş, hack barının dolmasına izin verme. Tıkla, tıkla...";
		}
	}

	public override string BesFasterNext {
		get {
			return "Maalesef parayı alıp kaçtı, bir dahakine daha hızlı ol..";
		}
	}

	public override string ParaKurtardin {
		get {
			return "Bravo, hackerı savuşturmayı başardın. Ona güzel bir ders verdin. Paramız güvende..";
		}
	}

	public override string LamaOduluYouWon {
		get {
			// This text differs from Bildirim1 in letter case and exclamation marks. The two are
			// separate members, and changing one does not change the other.
			return "KAZANDIN!!";
		}
	}

	public override string Lamabirsaatsonra {
		get {
			// The one-hour wait is stated in the text only. The getter holds no timer.
			return "Bir sonraki Lama bir saat sonra.";
		}
	}




	public override string GamesChoosePlatform{
		
		// Upper-case Games values serve as headings, and the sentence-case ones, such as the next
		// getter, as the subtitles under them.
		get{ return "PLATFORM SEÇ";
		}
	}

	public override string GamesPlatformSubtitle{

		get{ return "Oyununuzu hangi platforma uygun yaratmak istiyorsunuz?";
		}
	}


	public override string GamesChooseCategory{

		get{ return "KATEGORİ SEÇ";
		}
	}

	public override string GamesOyunismine{
		
		get{ return "Yeni oyununuzun ismi ne olacak?";
		}
	}


	public override string GamesChooseicon{
		
		get{ return "OYUN SİMGESİ";
		}
	}


	public override string GamesChoosePriority{
		
		get{ return "ÖNCELİK SEÇ";
		}
	}

	public override string GamesChooseFocussubtitle{

		get{ return "Oyununuzda en çok yoğunlaşmak istediğiniz bölüm nedir?";
		}
	}


	public override string GamesReadytoBuild{
		
		get{ return "ATEŞLENMEYE HAZIR";
		}
	}


	public override string GamesSonraki{
		
		get{ return "SONRAKİ";
		}
	}

	public override string GamesPreview{
		
		get{ return "İNCELE";
		}
	}

	public override string GamesBaslat{
		get{ return "BAŞLAT";
		}
	}

	public override string CouponsMap {
		
		get { return  "Kuponlar";}
	}

	public override string CouponsSubtitle {
		get { return  "Kupon kullanarak kalıcı güçlendirme kazanabilirsiniz.";}
	}


	public override string ResetALL{
		
		// The text is phrased as a yes-or-no question about deleting all data.
		get{ return "Tüm verilerinizi silmek istediğinizden emin misiniz?";
		}
	}


	//Gamesline2
	public override string GamesDownloads{


		get{ return "İndiren";
		}
	}


	public override string GamesOnlineUsers{


		get{ return "Aktif Oyuncu"; }
	}

	public override string GamesStarReviews{


		get{ return "Yıldızlı İnceleme";
		}
	}

	public override string GamesTotalincome{


		get{return "Toplam Gelir";
		}
	}

	public override string GamesTotalExpense{


		get{ return "Toplam Gider";
		}
	}

	public override string GamesAdsPromotion{


		get{ return "REKLAM KAMPANYASI";}
	}

	public override string GamesCreatedGamesTitle{


		get{ return "YARATILAN OYUNLAR";
		}
	}

	public override string CouponsPreviewClick{
		get {
			return "İncelemek için tıkla";
		}
	}

	public override string CouponsPreviewTitle{
		get {
			return "BİRİKEN KUPONLAR";
		}
	}

	public override string CouponsPreviewSubtitle{
		// This single literal explains both where coupons are spent and how they are earned,
		// without line breaks.
		get {return "Biriken kuponlarınızı kullanmak için marketten sıcak hava balonu alarak farklı bir ülkeye geçmeniz gerekiyor. Mail işi yapmak, freelancer kiralamak ve yatırım yapmak kupon biriktirmenin en kolay yollarıdır.";}
	}
	public override string Balonguidetitle{
		get {
			return "Sıcak hava balonuyla yeni ülkeler keşfetmeye hazır mısın?";
		}
	}
	public override string Balonguidesubtitle{
		// The text states that money, bought items and investments reset on moving to a new
		// country, in return for coupons. It is text only and performs no reset itself.
		get {return "Yeni bir ülkeye gittiğinde mevcut paran, satın aldığın eşyalar ve yatırımların sıfırlanır. Bunun karşılığında bu zamana kadar yaptığın işler için yüklü miktarda kupon kazanırsın. Bu kuponlarla haritadaki kupon bölümünden kalıcı güçlendirmeler alıp işlerini çok daha kolay büyütebilirsin.";}
	}
	public override string Balonguidebtntext{
		get {
			// This is the last override. Like the others, it returns its literal unchanged on
			// every read.
			return "HADi, GİDELİM!";
		}
	}


}
