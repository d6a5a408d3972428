/*
 * Supplies the Russian text for the game's interface by overriding string properties of Lang, so
 * any code that reads text through a Lang reference gets Russian wording when it holds this class.
 * Each getter returns one fixed literal, and nothing is computed, stored or shared between
 * members, so properties can be read in any order and any number of times. The regions group the
 * text into job and spam mails, main-scene notifications, top-bar labels, settings, leaderboard,
 * courses, map, mining machines, guide hints, rating, hacking and llama events, the game-building
 * screens, and coupons. Numbers, symbols and punctuation inside the strings are plain characters
 * rather than format slots.
 */
using UnityEngine;

/// <summary>
/// Every member is marked override, so Lang must declare each one as virtual or abstract with the
/// same name and type. A property Lang declares but this class leaves out keeps whatever Lang
/// returns for it, and renaming a property here without renaming it in Lang stops the class from
/// compiling.
/// </summary>
public class LangRU : Lang
{
    /// <summary>
    /// /
    /// /
    /// Mail mesajları ..!!
    /// /
    /// /
    /// </summary>

    #region Mail
    public override string MailUnitClick
    {
        // The getter has no branches and no fields to read, so every call returns the same
        // interned literal, and callers gain nothing by caching it.
        get
        {
            // Returns the same text as BusinessOfferText in the map region. The two are separate
            // literals, so keeping the mail button and the map label worded alike means editing
            // both.
            return "Деловое предложение";
        }
    }
    /// <summary>
    /// The job mails follow a naming scheme: isMaili_N_Baslik returns a short category line and
    /// isMaili_N_1 to isMaili_N_3 return three message bodies for the same category. N runs from 1
    /// to 8 in this class, giving 8 headings and 24 bodies in all.
    /// </summary>
    public override string isMaili_1_Baslik
    {
        get
        {
            return "Разработка игр";
        }
    }
    public override string isMaili_1_1
    {
        get
        {
            // Message bodies are whole sentences with their closing phrase built in, so nothing is
            // appended to them here. Some end in "спасибо." and others in a trailing comma after a
            // sign-off, and each is returned exactly as written.
            return "В нашем приложении есть некоторые ошибки. Ты можешь починить это? Мы ждем вашего ответа. спасибо.";
        }
    }

    public override string isMaili_1_2
    {
        get
        {
            return "Есть идея игры. Можете ли вы помочь мне с кодированием? Ожидаю услышать от тебя. Хорошего дня.";
        }
    }

    public override string isMaili_1_3
    {
        get
        {
            return "Мы сталкиваемся с некоторыми проблемами с нашей игрой. Ты справишься с этим? С уважением,";
        }
    }

    
    public override string isMaili_2_Baslik
    {
        get
        {
            return "2D-дизайн / Изобразительное искусство";
        }
    }
    public override string isMaili_2_1
    {
        get
        {
            // The "2" is part of the sentence. It is not filled in from any count, so it stays the
            // same whatever the game does.
            return "Нам нужно 2 логотипа для нашего бренда. Информация о бренде прилагается в этом письме. Мы ждем вашего ответа. спасибо.";
        }
    }

    public override string isMaili_2_2
    {
        get
        {
            return "Здравствуйте, можете ли вы спроектировать плакат для нашего музыкального фестиваля? Мы ждем вашего ответа. Хорошего дня.";
        }
    }

    public override string isMaili_2_3
    {
        get
        {
            return "Здравствуйте, нам нужны значки для нашего сайта электронной коммерции. Ты справишься с этим? С уважением,";
        }
    }

    public override string isMaili_3_Baslik
    {
        get
        {
            // The category lines use mixed capitalisation across N. Here and in categories 1, 2, 7
            // and 8 they start with a capital, while categories 4, 5 and 6 start in lower case.
            // Each is shown as typed because no case conversion happens in this class.
            return "Игровой дизайн";
        }
    }

    public override string isMaili_3_1
    {
        get
        {
            return "Нам нужен дизайн Uı для нашей мобильной игры. Мы ждем вашего ответа. спасибо.";
        }
    }

    public override string isMaili_3_2
    {
        get
        {
            return "Здравствуйте, Можете ли вы спроектировать уровни нашей игровой игры? Мы ждем вашего ответа. Хорошего дня.";
        }
    }
    public override string isMaili_3_3
    {
        get
        {
            // This body starts with a lower-case letter. Like the rest, it is returned unchanged.
            return "нам нужны игровые ресурсы для стратегической игры. Можете ли вы его спроектировать? С уважением,";
        }
    }

    public override string isMaili_4_Baslik
    {
        get
        {
            return "3d моделирование";
        }
    }
    public override string isMaili_4_1
    {
        get
        {
            return "Мы разрабатываем 3D-игру.Можете ли вы моделировать наших персонажей? Мы ждем вашего ответа. Хорошего дня.";
        }
    }

    public override string isMaili_4_2
    {
        get
        {
            return "Здравствуйте, нам нужна 3D-среда для ТВ-рекламы. Можете ли вы доставить его быстро? С уважением.";
        }
    }

    public override string isMaili_4_3
    {
        get
        {
            return "Здравствуйте, Мы хотим, чтобы логотип нашей компании был 3D. Можете ли вы его спроектировать? С уважением,";
        }
    }

    /// <summary>
    /// Category 5 pairs this one-word heading with three bodies that ask for project, budget and
    /// public-relations help.
    /// </summary>
    public override string isMaili_5_Baslik
    {
        get
        {
            return "управление";
        }
    }

    public override string isMaili_5_1
    {
        get
        {
            return "Мы нуждаемся в вас в качестве менеджера проекта для нашего приложения. Мы ждем вашего ответа. спасибо.";
        }
    }

    public override string isMaili_5_2
    {
        get
        {
            return "Здравствуйте, можете ли вы помочь нам в управлении бюджетом для маркетинга? Ожидаю услышать от тебя. Хорошего дня.";
        }
    }

    public override string isMaili_5_3
    {
        get
        {
            return "Здравствуйте,Можете ли вы предоставить консультанта по связям с общественностью для нашего сайта? С уважением,";
        }
    }

    public override string isMaili_6_Baslik
    {
        get
        {
            return "маркетинг";
        }
    }

    public override string isMaili_6_1
    {
        get
        {
            return "Здравствуйте, можете ли вы заниматься маркетингом в социальных сетях? Мы ждем вашего ответа. спасибо.";
        }
    }

    public override string isMaili_6_2
    {
        get
        {
            return "Здравствуйте, можете ли вы помочь нам с узнаваемостью наших брендов в Интернете? Ожидаю услышать от тебя. Хорошего дня.";
        }
    }

    public override string isMaili_6_3
    {
        get
        {
            return "Здравствуйте, нам нужны наши приложения, чтобы быть лучше. Можете ли вы помочь нам в этом? спасибо,";
        }
    }

    /// <summary>
    /// Category 7's bodies below mention site security, a DDOS attack and worms. That matches this
    /// heading, so a maintainer who rewords one should check the other three for sense.
    /// </summary>
    public override string isMaili_7_Baslik
    {
        get
        {
            return "Сетевая безопасность";
        }
    }

    public override string isMaili_7_1
    {
        get
        {
            return "Здравствуйте, Нам нужна ваша помощь в повышении безопасности нашего сайта электронной коммерции. спасибо.";
        }
    }

    public override string isMaili_7_2
    {
        get
        {
            return "Здравствуйте, Вчера вечером у нас была DDOS-атака, вы можете нам помочь в этом? Ожидаю услышать от тебя. Хорошего дня.";
        }
    }

    public override string isMaili_7_3
    {
        get
        {
            // Contains two spaces before the sign-off. The literal is returned with both spaces
            // kept.
            return "Можете ли вы помочь нам избавиться от червей в наших хостах?  Хорошего дня,";
        }
    }

    public override string isMaili_8_Baslik
    {
        get
        {
            return "Веб-дизайн";
        }
    }

    public override string isMaili_8_1
    {
        get
        {
            return "Здравствуйте, Нам нужна ваша помощь по созданию мобильной версии нашего веб-сайта. Мы ждем вашего ответа.";
        }
    }

    public override string isMaili_8_2
    {
        get
        {
            return "Здравствуйте, нам нужен дизайн темы для нашего веб-сайта бренда? Ожидаю услышать от тебя. Хорошего дня.";
        }
    }

    public override string isMaili_8_3
    {
        get
        {
            return "Нам нужен креативный шаблон для нашего криптовалютного веб-сайта. С уважением,";
        }
    }

    

    /// <summary>
    /// The spam mails use a smaller scheme than the job mails: SpamMaili_N_Baslik with two bodies
    /// SpamMaili_N_1 and SpamMaili_N_2, for N from 1 to 4, giving 4 headings and 8 bodies.
    /// </summary>
    public override string SpamMaili_1_Baslik
    {
        get
        {
            return "Выиграть! Выиграть! Выиграть!";
        }
    }

    public override string SpamMaili_1_1
    {
        get
        {
            return "Вы выиграли лотерею на нашем сайте. Зарегистрируйтесь сейчас.";
        }
    }

    public override string SpamMaili_1_2
    {
        get
        {
            // The "3" and the run of exclamation marks are literal text and are not tied to any
            // timer in this class.
            return "Выиграть! Выиграть! Выиграть! Последние 3 часа. Зарегистрируйтесь сейчас и получите шанс выиграть лотерею!!!!!!!!";
        }
    }

    public override string SpamMaili_2_Baslik
    {
        get
        {
            return "бесплатное продвижение приложений";
        }
    }
    

    public override string SpamMaili_2_1
    {
        get
        {
            // "10.000" is typed with a period as the group separator and is not culture-formatted,
            // so it reads the same under every system locale.
            return "УСТАНОВКА ПРИЛОЖЕНИЯ!!!!!!! Вы выиграли бесплатно 10.000 инсталляций. ПРОСМОТРЕТЬ СЕЙЧАС!!!";
        }
    }

    public override string SpamMaili_2_2
    {
        get
        {
            // The dollar sign sits inside an ordinary literal, not an interpolated $"..." string,
            // so C# treats "$1000" as plain characters and substitutes nothing.
            return "Пусть ваше приложение, известное всем!!! $1000 Попробовать бонус. ПРОСМОТРЕТЬ СЕЙЧАС!!!";
        }
    }

    public override string SpamMaili_3_Baslik
    {
        get
        {
            return "ВЫ ПОБЕДИТЕЛЬ";
        }
    }
   
    public override string SpamMaili_3_1
    {
        get
        {
            return "Вы выиграли новый ПК!!!! НЕ ПРОПУСТИТЕ ШАНС!! ПРОСМОТРЕТЬ СЕЙЧАС!!!!";
        }
    }

    public override string SpamMaili_3_2
    {
        get
        {
            // Capitals are used for emphasis inside the text itself. Lower-casing this string
            // elsewhere would lose that, because the emphasis exists nowhere but in the literal.
            return "Вы выиграли БЕСПЛАТНЫЙ МИРОВОЙ ТУР. ТОЛЬКО НАЖМИТЕ ССЫЛКУ!!!";
        }
    }

    public override string SpamMaili_4_Baslik
    {
        get
        {
            return "ПОВЕЗЛО ТЕБЕ !";
        }
    }
   

    public override string SpamMaili_4_1
    {
        get
        {
            return "СВОБОДНО BITCOIN!!!! Присоединяйтесь к нам!!!";
        }
    }

    public override string SpamMaili_4_2
    {
        get
        {
            return "Вы выиграли подарок. ЩЕЛКНИТЕ, ЧТОБЫ УВИДЕТЬ!!!!!!";
        }
    }

    /// <summary>
    /// The third mail kind has just one heading and one body, named BlackMaili_1_Yazi, with no
    /// numbered variants.
    /// </summary>
    public override string BlackMaili_1_Baslik
    {
        get
        {
            return "Very Deep Weeb / ##401";
        }
    }

    public override string BlackMaili_1_Yazi
    {
        get
        {
            // The symbols and digits before the slashes contain no backslash, so none of them is a
            // C# escape sequence. The string is returned byte-for-byte as typed, followed by a
            // Russian sentence.
            return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Будьте осторожны, они повсюду!";
        }
    }

    #endregion

    /// <summary>
    /// /
    /// /
    /// ANA SCENE BİLDİRİMLERİ !!!
    /// /
    /// /
    /// </summary>

    #region MainSceneMessage

    public override string Bildirim1
    {
        // Notifications are exposed as Bildirim1 to Bildirim22. The number in each name is the
        // only link to the matching member in Lang, so the numbers must stay as they are even if
        // the messages are reordered.
        get
        {
            // Returns only the phrase, with no amount and no trailing space. Any figure a caller
            // adds after it must bring its own spacing.
            return "Вы зарабатываете";
        }
    }

    public override string Bildirim2
    {
        get
        {
            return "Получил E-Mail.";
        }
    }

    public override string Bildirim3
    {
        get
        {
            return "Ты так устал.";
        }
    }

    public override string Bildirim4
    {
        get
        {
            return "Банки хотят денег.";
        }
    }

    public override string Bildirim5
    {
        get
        {
            return "Вы выиграли лотерею";
        }
    }

    public override string Bildirim6
    {
        get
        {
            return "Спамеры обманули вас.";
        }
    }

    public override string Bildirim7
    {
        get
        {
            return "Нужно больше денег!!";
        }
    }

    public override string Bildirim8
    {
        get
        {
            // Returned verbatim, like every other notification. No grammar or casing is adjusted
            // at runtime.
            return "Ты смерть.";
        }
    }

    public override string Bildirim9
    {
        get
        {
            return "Уровень повышен";
        }
    }

    public override string Bildirim10
    {
        get
        {
            return "Троянец найден и удален";
        }
    }

    public override string Bildirim11
    {
        get
        {
            return "Подождите следующий день для депозита.";
        }
    }

    public override string Bildirim12
    {
        get
        {
            return "Доброе утро";
        }
    }

    public override string Bildirim13
    {
        get
        {
            return "Проверьте статистику своей игры.";
        }
    }
    public override string Bildirim14
    {
        get
        {
            return "Игра создана.";
        }
    }

    public override string Bildirim15
    {
        get
        {
            return "Образование завершено.";
        }
    }



    public override string Bildirim16
    {
        get
        {
            // Kept in Latin capitals. Like any literal, it is shown exactly as typed.
            return "HACKED!";
        }
    }

    public override string Bildirim17
    {
        get
        {
            // The word order follows the literal as written, and nothing in the getter rearranges
            // it.
            return "Подарок Llama собранный";
        }
    }


    public override string Bildirim18
    {
        get
        {
            return "Bitcoin собранный";
        }
    }

    public override string Bildirim19
    {
        get
        {
            // A full sentence ending in a period. It stands alone and takes no inserted value.
            return "Завершить активную работу сначала.";
        }
    }

    public override string Bildirim20
    {
        get
        {
            return "вы получили наличные деньги";
        }
    }


    public override string Bildirim21
    {
        get
        {
            return "Спамеры Почти обманули вас!";
        }
    }


    public override string Bildirim22
    {
        get
        {
            // The only notification that ends with a colon and a space, so a value appended
            // straight after it reads as a label plus value. For example, concatenating 50 gives
            // "Выплаты фрилансера : 50" with no extra spacing needed.
            return "Выплаты фрилансера : ";
        }
    }
    #endregion

    /// <summary>
    /// /
    /// /
    /// ANA SAHNE ÜST BORDER TEXTLERI..!!
    /// /
    /// /
    /// </summary>
    #region MainsceneTopborder
    public override string Daystext
    {
        get
        {
            // The top-bar labels are stored already in capitals. Any screen showing them gets
            // upper case without calling ToUpper.
            return "ДЕНЬ";
        }
    }
    public override string Leveltext
    {
        get
        {
            return "УРОВЕНЬ";
        }
    }

    public override string fanstext
    {
        get
        {
            // Like the other top-bar labels, this is a fixed uppercase literal. It carries no
            // count; any number shown beside it comes from outside this getter.
            return "ВЕНТИЛЯТОРЫ";
        }
    }
    /// <summary>
    /// The property name is used as it stands. It must match the member declared in Lang, so
    /// correcting its spelling here alone would break the override.
    /// </summary>
    public override string ComptleteText
    {
        get
        {
            return "Полный";
        }
    }

    #endregion


    /// <summary>
    /// /
    /// /
    /// Ayarlar Ekranı Texts
    /// /
    /// /
    /// </summary>

    #region Ayarlar

    public override string LanguageText
    {
        get
        {
            // Settings labels are short nouns or noun phrases with no trailing punctuation, so
            // they fit beside a control.
            return "Языки";
        }
    }

    public override string MusicText
    {
        get
        {
            return "Музыка";
        }
    }

    public override string SoundEffectsText
    {
        get
        {
            return "Звуковые эффекты";
        }
    }

    public override string ShowinfoBoxText
    {
        get
        {
            return "Показать информационное окно";
        }

    }

    public override string ResetGameText
    {
        get
        {
            // Pairs with ResetALL in the coupon region, which returns the matching confirmation
            // question. Both texts are separate literals.
            return "Сбросить игру";
        }

    }

    #endregion

    /// <summary>
    /// /
    /// /
    /// Leaderboard Ekranı Texts
    /// /
    /// /
    /// 
    /// </summary>

    #region Leaderboard

    public override string BestFreelancers
    {
        get
        {
            // A title-case literal, while NameText below is stored in capitals. Each is shown as
            // typed.
            return "Лучшие фрилансеры";
        }
    }

    public override string NameText
    {
        get
        {
            return "ИМЯ";
        }
    }

    #endregion

    /// <summary>
    /// /
    /// /
    /// Job Ekranı Texts
    /// /
    /// /
    /// 
    /// </summary>

    #region JobText

    public override string CoursesAndTrainingsText
    {
        get
        {
            // The ampersand is an ordinary character in a C# literal and needs no escaping here.
            return "курсы & тренинги";
        }
    }

    public override string ClassText
    {
        get
        {
            return "Класс";
        }
    }


    #endregion

    /// <summary>
    /// /
    /// /
    /// Yeni Eklendi Map Ekranı Texts
    /// /
    /// /
    /// 
    /// </summary>
    #region MapScreen 
    public override string HomeMap
    {
        // The map region returns one place name per property, plus two longer labels at the end.
        // The names mix capitalised and lower-case first letters, and each is shown as typed.
        get
        {
            return "Главная";
        }
    }

    public override string ShopMap
    {
        get
        {
            return "Магазин";
        }
    }

    public override string ValleyMap
    {
        get
        {
            return "долина";

        }
    }

    public override string investMap
    {
        get
        {
            return "Вкладывать деньги";
        }
    }

    public override string ClubMap
    {
        get
        {
            return "Клуб";
        }
    }

    public override string CityMapText
    {
        get
        {
            return "Карта города";
        }
    }


    public override string BusinessOfferText
    {
        get
        {
            // Same wording as MailUnitClick. See that property before changing either.
            return "Деловое предложение";
        }
    }
    #endregion

    #region BitCoin

    public override string btc1Machine
    {
        get
        {

            // The "1" is fixed text, not a count drawn from any machine total. It reads "1 Машина"
            // regardless of how many machines exist.
            return "1 Машина";
        }
    }

    public override string ActiveMachineText
    {
        get
        {
            return "Активная машина";
        }
    }

    public override string DailyRevenueText
    {
        get
        {
            return "Ежедневный доход";
        }
    }

    public override string ActiveBitcoin
    {
        get
        {
            return "Активный биткойн";
        }
    }

    public override string UpgradeText
    {
        get
        {
            return "модернизировать";
        }
    }

    public override string EarnText
    {
        get
        {
            return "зарабатывать";
        }
    }

    public override string UpgradeMoreDaily
    {
        get
        {
            // "+%10" is plain text. If this string were passed to string.Format, only curly braces
            // would be treated as format items, so the percent sign and digits would pass through
            // unchanged.
            return "Зарабатывайте +%10 из всех машин ежедневно";
        }
    }
    public override string BuyandUpgrade
    {
        get
        {
            // Uses a literal ampersand, as CoursesAndTrainingsText does.
            return "купить & Обновить";
        }
    }
    #endregion

    /// /
    /// /
    /// Yeni Work! Rehber Text
    /// /
    /// /
    ///
    #region Rehber
    public override string Guide1
    {
        get
        {
            // Guide1 to Guide13 each hold one hint that starts with the feature's name followed by
            // a comma. This literal ends with a trailing space, which is returned along with the
            // text.
            return "КАРТА, Вы можете открыть для себя новые места, пойти в ночной клуб и инвестировать в соответствии с вашим уровнем. ";
        }
    }

    public override string Guide2
    {
        get
        {
            return "Раздел фрилансера, Вы можете нанять фрилансеров, чтобы заработать больше денег.";
        }
    }

    public override string Guide3
    {
        get
        {
            return "Биткойн-рум, Вы можете купить машины и обновить их для ежедневного заработка биткойнов.";
        }
    }

    public override string Guide4
    {
        get
        {
            // The "7" is written into the sentence. It does not track any course count, so it must
            // be edited by hand if that count changes.
            return "Образование, Вы можете получить уроки по 7 темам и улучшить свои навыки.";
        }
    }

    public override string Guide5
    {
        get
        {
            return "Комната игрового дизайна, Вы можете создавать игры, продвигать их и зарабатывать кучу денег.";
        }
    }

    public override string Guide6
    {
        get
        {
            return "Лама дар, Получите свой подарок ламы каждый час. Надеюсь, тебе повезет.";
        }
    }

    public override string Guide7
    {
        get
        {
            // The "30" is likewise fixed text and does not follow any leaderboard size.
            return "Лидеры игр, Вы можете увидеть 30 лучших фрилансеров. Надеюсь, вы можете войти в рейтинг!";
        }
    }

    public override string Guide8
    {
        get
        {
            return "Опции, Вы можете достичь общих настроек. ЯЗЫК, МУЗЫКА ...";
        }
    }

    public override string Guide9
    {
        get
        {
            // One of the longer hints, written as three sentences in a single literal with no line
            // breaks, so wrapping is left to whatever displays it.
            return "Показывает ваш уровень, Вы можете повысить уровень, выполнив почтовые задачи. Каждый новый уровень увеличивает деньги, которые вы зарабатываете за задачу.";
        }
    }

    public override string Guide10
    {
        get
        {
            return "Ваша репутация увеличивается с выполнением задач и инвестиций. Ваш рейтинг зависит от репутации.";
        }
    }

    public override string Guide11
    {
        get
        {
            // Ends with two periods. The literal is returned as typed.
            return "Показывает количество дней в игре. Нажав на эту кнопку, вы можете навсегда ускорить день, потратив немного денег..";
        }
    }

    public override string Guide12
    {
        get
        {
            return "Показывает наличные у вас прямо сейчас.";
        }
    }

    public override string Guide13
    {
        get
        {
            return "Показывает биткойны, которые у вас есть сейчас. Вы можете заработать биткойны с помощью майнинговых машин или внутриигровой покупки.";
        }
    }

    public override string GuideMail1
    {
        get
        {
            // GuideMail1 and GuideMail2 hold the two mail hints and read as a pair. The first
            // points at the mailbox, and the second explains the tapping.
            return "Привет, Похоже, ваш почтовый ящик полон задач. Нажмите на почтовый ящик, чтобы увидеть их.";
        }
    }

    public override string GuideMail2
    {
        get
        {
            // Contains two spaces between its sentences, which are kept in the returned text.
            return "Вы должны нажать, чтобы завершить задачу и заполнить панель.  Если вы нажмете на серию, вы можете внезапно увеличить скорость.";
        }
    }


    public override string GuideDans1
    {
        get
        {
            // GuideDans1 and GuideDans2 are the club-stage hints. Each is a complete message with
            // no placeholder.
            return "Вы можете зарабатывать подарки от людей, бросая деньги на сцену. Покажите им, как это сделать. Но следите за деньгами, не тратьте все...";
        }
    }

    public override string GuideDans2
    {
        get
        {
            return "Каждый клик, который вы делали во время танца, ускоряет игровое время. Хороший способ заработать быстрее, если у вас есть инвестиции и игры.";
        }
    }
    #endregion

    /// <summary>
    /// /
    /// /
    /// Rate Texts
    /// /
    /// /
    /// </summary>
    #region Rateus
    public override string OyunuBegendinizmi
    {
        get
        {
            // A long single literal that mentions a beta stage. The text is fixed and is not
            // switched by any flag in this class.
            return "Привет Фрилансер! Ваше предложение важно для нас. Мы все еще в бета-версии. Пожалуйста, дайте нам знать, что вы хотите увидеть в игре. Спасибо";
        }
    }

    public override string RateUs
    {
        get
        {
            return "ОЦЕНИТЕ НАС";
        }
    }

    public override string OkSure
    {
        get
        {
            return "Да конечно";
        }
    }

    // Yeni Eklendi Hack EVENT..!!


    public override string BiriParaniCaliyor
    {
        get
        {
            // The hacking-event prompt ends with an ellipsis and a trailing space, and both are
            // part of the returned string.
            return "Кто-то пытается взломать тебя и получить твои деньги. Сразись с ним и не дай взломать бар. Нажмите, Нажмите.... ";
        }
    }

    public override string BesFasterNext
    {
        get
        {
            // BesFasterNext and ParaKurtardin return the two outcome messages of the hacking
            // event. Each is a standalone sentence with no inserted amount.
            return "К сожалению, он получил ваши деньги, будьте быстрее в следующий раз...";
        }
    }

    public override string ParaKurtardin
    {
        get
        {
            return "Поздравляю, вам удается победить хакера. Деньги в безопасности...";
        }
    }

    public override string LamaOduluYouWon
    {
        get
        {
            return "ТЫ ВЫИГРАЛ!!";
        }
    }

    public override string Lamabirsaatsonra
    {
        get
        {
            // The "1 час" interval is fixed text. It is not computed from any timer, so a
            // different interval elsewhere would leave this message unchanged.
            return "Следующий лама через 1 час.";
        }
    }
    #endregion

    /// <summary>
    /// /
    /// /
    /// Game screenText
    /// /
    /// /
    /// </summary>

    #region Games
    public override string GamesChoosePlatform
    {
        get
        {
            // On the game-building screens the headings are stored in capitals, as here, while the
            // subtitles are sentence-case questions. Keep that split if strings are added so that
            // the screens stay consistent.
            return "ВЫБРАТЬ ПЛАТФОРМУ";
        }
    }

    public override string GamesPlatformSubtitle
    {
        get
        {
            return "На какой платформе вы хотите играть в свою игру?";
        }
    }

    public override string GamesChooseCategory
    {
        get
        {
            return "ВЫБЕРИТЕ КАТЕГОРИЮ";
        }
    }

    public override string GamesOyunismine
    {
        get
        {
            // Asked as a question with no placeholder for a name. Any name the player types is not
            // part of this string.
            return "Как называется ваша новая игра?";
        }
    }

    public override string GamesChooseicon
    {
        get
        {
            return "ЗНАЧОК ИГРЫ";
        }
    }

    public override string GamesChoosePriority
    {
        get
        {
            return "ВЫБЕРИТЕ ПРИОРИТЕТ";
        }
    }

    public override string GamesChooseFocussubtitle
    {
        get
        {
            return "Что вы хотите сосредоточиться больше всего при создании этой игры?";
        }
    }

    public override string GamesReadytoBuild
    {
        get
        {
            return "ГОТОВЫ СТРОИТЬ";
        }
    }

    public override string GamesSonraki
    {
        get
        {
            return "СЛЕДУЮЩИЙ";
        }
    }

    public override string GamesPreview
    {
        get
        {
            return "ОБЗОР";
        }
    }

    public override string GamesBaslat
    {
        get
        {
            // GamesSonraki, GamesPreview and GamesBaslat all return uppercase literals of similar
            // length.
            return "СТРОИМ";
        }
    }
    #endregion

    /// <summary>
    /// /
    /// /
    /// Kupon Screen
    /// /
    /// /
    /// </summary>
    #region Kupony
    public override string CouponsMap
    {
        get
        {
            // The #region blocks only group code in the editor and have no effect at runtime. This
            // region also holds ResetALL and the game statistics labels, so a property's region
            // says nothing about which screen uses it.
            return "купоны";
        }
    }

    public override string CouponsSubtitle
    {
        get
        {
            return "Вы можете заработать постоянную силу, используя купоны.";
        }
    }

    public override string ResetALL
    {
        get
        {
            // A yes-or-no confirmation question. It pairs with ResetGameText, and each string is
            // returned on its own.
            return "Вы уверены, что хотите удалить все свои данные?";
        }
    }

    public override string GamesDownloads
    {
        get
        {
            // The game statistics labels from GamesDownloads to GamesTotalExpense are short
            // captions with no numbers. Any figures shown next to them come from elsewhere.
            return "Загрузки";
        }
    }

    public override string GamesOnlineUsers
    {
        get
        {
            return "Пользователи онлайн";
        }
    }

    public override string GamesStarReviews
    {
        get
        {
            return "Звездные обзоры";
        }
    }

    public override string GamesTotalincome
    {
        get
        {
            return "Общая прибыль";
        }
    }

    public override string GamesTotalExpense
    {
        get
        {
            return "Суммарные расходы";

        }
    }

    public override string GamesAdsPromotion
    {
        get
        {
            // Stored in capitals, like GamesCreatedGamesTitle below.
            return "РЕКЛАМНАЯ ПРОДВИЖЕНИЕ";
        }
    }

    public override string GamesCreatedGamesTitle
    {
        get
        {
            return "СОЗДАННЫЕ ИГРЫ";
        }
    }
    #endregion

    /// /
    /// /
    /// Купон Ams Ön izleme
    /// /
    /// /
    /// 
    #region Kupon Ön İzleme

    public override string CouponsPreviewClick
    {
        get
        {
            // The coupon preview group returns a click prompt, a title and a long subtitle. The
            // subtitle lists the ways to collect coupons as plain prose.
            return "Нажмите, чтобы просмотреть";
        }
    }

    public override string CouponsPreviewTitle
    {
        get
        {
            return "Накопленные купоны";
        }
    }

    public override string CouponsPreviewSubtitle
    {
        get
        {
            // A single literal with no embedded line breaks. Its comma-separated list of methods
            // is fixed text.
            return "Вам нужно купить воздушный шар в магазине и путешествовать по другой стране, чтобы использовать накопленные купоны. Выполнение почтовых заданий, наем фрилансеров и инвестирование - лучшие способы накопления купонов.";
        }
    }

    public override string Balonguidetitle
    {
        get
        {
            return "Вы готовы открыть для себя новые страны с помощью воздушного шара?";
        }
    }

    public override string Balonguidesubtitle
    {
        get
        {
            // The longest literal in the class. It describes the trade-off of travelling to a new
            // country in prose only and contains no numbers or placeholders to keep in sync.
            return "Когда вы путешествуете в новую страну, ваши деньги, купленные вами вещи и сделанные вами инвестиции будут удалены. Вы получите много купонов для задач, которые вы выполнили с самого начала. С помощью этих купонов вы можете купить постоянные обновления в разделе купонов на карте, и вы сможете расширить свой бизнес.";
        }
    }

    public override string Balonguidebtntext
    {
        get
        {
            // Button text with a space before the exclamation mark, which the getter returns
            // exactly as typed.
            return "ПОГНАЛИ !";
        }
    }

    #endregion
}
