/*
 * Supplies the game's Spanish text by overriding the string properties of Lang, and each getter
 * returns one fixed literal, with no fields, no state and no order in which calls must happen.
 * Code holding a Lang reference to an instance of this class reads these properties through
 * virtual dispatch, so choosing this subclass switches every overridden string at once. The
 * members fall into numbered business mail groups, spam and black mail texts, numbered Bildirim
 * messages, and labels, guides and prompts for the settings, map, bitcoin, game building, coupon
 * and balloon screens. Every value is written directly in the literal, so numbers, punctuation and
 * spacing reach the reader exactly as typed here.
 */
using UnityEngine;

/// <summary>
/// Every member is an override, so each name must match a virtual or abstract string property of
/// Lang exactly. Renaming one here alone makes the build fail. Deleting one lets the base member
/// answer instead, or fails the build if the base declares it abstract.
/// </summary>
public class LangSP : Lang
{
    //Mail
    public override string MailUnitClick
    {
        // Returns the same words as BusinessOfferText, but the two are separate literals, so
        // editing one leaves the other unchanged.
        get
        {
            // A string literal is interned by C#, so every call returns the same instance without
            // allocating, and repeated reads each frame cost nothing extra.
            return "Oferta de Negocios";
        }
    }

    //Dis Is Mail
    public override string isMaili_1_Baslik
    {
        // Business mails come in numbered groups 1 through 8. Each group has a Baslik property and
        // three body variants _1, _2 and _3, so group 1 is this getter plus isMaili_1_1 to
        // isMaili_1_3.
        get
        {
            return "Juego Desarrollar";
        }
    }
    public override string isMaili_1_1
    {
        get
        {
            // Accented letters and the inverted question mark are stored directly in the literal,
            // so this file must stay in an encoding the compiler reads correctly, such as UTF-8,
            // or these characters come out wrong.
            return "Hay algunos errores en nuestra aplicación. ¿Puedes hacer esto? Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_1_2
    {
        get
        {
            return "Tengo una idea de juego. Me puedes ayudar con la codificación? Estamos esperando tu respuesta. Que tengas un buen día.";
        }
    }
    public override string isMaili_1_3
    {
        get
        {
            // In every group, the _1 and _2 bodies end with a closing phrase and a full stop,
            // while each _3 body ends with a greeting word and a comma. Those endings are part of
            // the returned value, so trimming the string changes what is shown.
            return "Estamos enfrentando algunos problemas con nuestro juego. ¿Puedes controlarlo? Saludos,";
        }
    }

    public override string isMaili_2_Baslik
    {
        get
        {
            // The slash and its spaces are plain characters in the title, not a separator that
            // anything here splits on.
            return "2D Diseño / Art";
        }
    }
    public override string isMaili_2_1
    {
        get
        {
            // The count of two logos is written into the sentence, so it is fixed text and does
            // not follow any computed value.
            return "Necesitamos 2 logotipos para nuestra marca. La información de marca se adjunta en este correo. Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_2_2
    {
        get
        {
            return "Hola, ¿pueden diseñar un póster para nuestro festival de música? Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_2_3
    {
        get
        {
            return "Hola, necesitamos iconos para nuestro sitio web de comercio electrónico.¿Puedes controlarlo? Saludos,";
        }
    }

    public override string isMaili_3_Baslik
    {
        get
        {
            // Group titles are short literals, while the bodies below are full sentences, so each
            // title needs to fit wherever one short label is shown.
            return "Diseño de Juego";
        }
    }
    public override string isMaili_3_1
    {
        get
        {
            return "Necesitamos el diseño de la interfaz de usuario para nuestro juego. Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_3_2
    {
        get
        {
            return "Hola, ¿puedes diseñar niveles de nuestro juego de acción? Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_3_3
    {
        get
        {
            return "Hola, necesitamos activos de juego para un juego de estrategia. ¿Puedes controlarlo? Saludos,";
        }
    }

    public override string isMaili_4_Baslik
    {
        get
        {
            return "Modelado";
        }
    }
    public override string isMaili_4_1
    {
        get
        {
            // The body is returned exactly as typed, including its spacing around punctuation,
            // because the getter applies no trimming or formatting.
            return "Estamos desarrollando un juego 3D.¿Puedes modelar nuestros personajes? Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_4_2
    {
        get
        {
            return "Hola, necesitamos un entorno 3D para un comercial de televisión. ¿Puedes entregarlo rápido? Que tengas un buen día.";
        }
    }
    public override string isMaili_4_3
    {
        get
        {
            return "Hola, queremos que el logotipo de nuestra empresa sea 3D. ¿Puedes diseñarlo? Saludos,";
        }
    }

    public override string isMaili_5_Baslik
    {
        get
        {
            // Group 5 follows the same layout as the others: a title, then three bodies that close
            // with thanks, a farewell and a greeting word, in that order.
            return "El Manejo";
        }
    }
    public override string isMaili_5_1
    {
        get
        {
            return "Te necesitamos como gerente de proyecto para nuestra próxima aplicación. Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_5_2
    {
        get
        {
            return "Hola, ¿Puedes ayudarnos con nuestra gestión de presupuesto para marketing? Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_5_3
    {
        get
        {
            return "Hola,¿Puede proporcionar un consultor en relaciones públicas para nuestro sitio web? Saludos,";
        }
    }

    public override string isMaili_6_Baslik
    {
        get
        {
            // Group 6 keeps the same four-member shape, so its title and its three variants stay
            // aligned by number with every other group.
            return "Márketing";
        }
    }
    public override string isMaili_6_1
    {
        get
        {
            return "Hola, ¿Puedes hacer nuestro marketing en redes sociales? Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_6_2
    {
        get
        {
            return "Hola, ¿Nos puede ayudar con la visibilidad de nuestras marcas en la web? Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_6_3
    {
        get
        {
            return "Hola, necesitamos que nuestras aplicaciones sean mejores. ¿Puedes ayudarnos con eso? Saludos,";
        }
    }

    public override string isMaili_7_Baslik
    {
        get
        {
            return "Seguridad de la red";
        }
    }
    public override string isMaili_7_1
    {
        get
        {
            // Each body is one literal with no line breaks, so any wrapping on screen comes from
            // whatever draws it, not from this value.
            return "Hola, Necesitamos su ayuda para aumentar la seguridad de nuestro sitio web de comercio electrónico. Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_7_2
    {
        get
        {
            return "Hola, Tuvimos un ataque DDOS anoche, ¿Puedes ayudarnos sobre eso? Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_7_3
    {
        get
        {
            return "Hola, ¿Puedes ayudarnos a deshacernos de los gusanos en nuestras hostings?  Saludos,";
        }
    }

    public override string isMaili_8_Baslik
    {
        get
        {
            // Group 8 is the last business mail group. A new group would need all four members
            // declared on Lang before it could be overridden here.
            return "Diseño Web";
        }
    }
    public override string isMaili_8_1
    {
        get
        {
            return "Hola, Necesitamos su ayuda para crear una versión móvil de nuestro sitio web. Estamos esperando tu respuesta. Gracias.";
        }
    }
    public override string isMaili_8_2
    {
        get
        {
            return "Hola, necesitamos un diseño de tema para nuestro sitio web de marca. Esperando escuchar de tí. Que tengas un buen día.";
        }
    }
    public override string isMaili_8_3
    {
        get
        {
            return "Hola, necesitamos una plantilla creativa para nuestro sitio web crypto-currency. Saludos,";
        }
    }

    //Its Spam Mail
    public override string SpamMaili_1_Baslik
    {
        // Spam mails come in groups 1 through 4. Each has a Baslik and only two body variants, _1
        // and _2, which is one fewer than the business mail groups.
        get
        {
            return "Ganar! Ganar! Ganar!";
        }
    }
    public override string SpamMaili_1_1
    {
        get
        {
            return "Hola, Ganaste la lotería en nuestro sitio web. Regístrate ahora.";
        }
    }
    public override string SpamMaili_1_2
    {
        get
        {
            // The three hours is fixed text. Nothing in this getter ties it to a timer or a
            // countdown.
            return "Ganar! Ganar! Ganar! Últimas 3 horas. Regístrese ahora y tenga la oportunidad de ganar LOTERÍA!!!!!!!!";
        }
    }

    public override string SpamMaili_2_Baslik
    {
        get
        {
            return "PROMOCIÓN GRATUITA";
        }
    }

    public override string SpamMaili_2_1
    {
        get
        {
            // The 10.000 uses a full stop as the thousands separator inside the literal rather
            // than through number formatting, so the current culture's settings cannot change it.
            return "instalación de la aplicación!!!!!!! Has ganado 10.000 instalaciones gratuitas. SOLO REGÍSTRESE AHORA!!!";
        }
    }
    public override string SpamMaili_2_2
    {
        get
        {
            // The dollar amount is plain text, not a formatted currency value, so it shows the
            // same symbol and figure under every culture.
            return "DEJA QUE TU APP SEA CONOCIDA POR TODOS!!! $1000 Prueba bonificación.REGÍSTRATE AHORA!!!";
        }
    }

    public override string SpamMaili_3_Baslik
    {
        get
        {
            return "USTED ES UN GANADOR";
        }
    }
    public override string SpamMaili_3_1
    {
        get
        {
            return "Has GANADO una nueva PC!!!! NO PIERDA LA OPORTUNIDAD!! REGÍSTRATE AHORA!!!!";
        }
    }
    public override string SpamMaili_3_2
    {
        get
        {
            return "Ganaste un TOUR MUNDIAL GRATUITO. SOLO HAZ CLIC EN EL ENLACE!!!";
        }
    }

    public override string SpamMaili_4_Baslik
    {
        get
        {
            // The space before the exclamation mark is part of the literal and is shown as
            // written.
            return "ERES AFORTUNADO !";
        }
    }
    public override string SpamMaili_4_1
    {
        get
        {
            return "BITCOIN GRATIS TODOS LOS DÍAS!!!! Únete a nosotros!!!";
        }
    }
    public override string SpamMaili_4_2
    {
        get
        {
            return "Has ganado un regalo.HAGA CLIC PARA VERLO!!!!!!";
        }
    }

    //Black mail
    public override string BlackMaili_1_Baslik
    {
        // The single black mail group has a Baslik and a Yazi body instead of numbered variants.
        get
        {
            return "Web Muy Profunda / ##401";
        }
    }
    public override string BlackMaili_1_Yazi
    {
        get
        {
            // The body is returned character for character. It contains no braces, so passing it
            // through string.Format would leave it unchanged.
            return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // Tenga cuidado de que estén en todas partes!";
        }
    }

    //Bild
    public override string Bildirim1
    {
        // Bildirim1 to Bildirim22 are numbered with no gaps, and the number is the only thing that
        // tells them apart. Moving a text to another number changes which text every reader of
        // that property receives.
        get
        {
            return "Usted gana";
        }
    }

    public override string Bildirim2
    {
        get
        {
            return "Recibió un correo electrónico.";
        }
    }


    public override string Bildirim3
    {
        get
        {
            // The Bildirim texts mix complete sentences with short labels, and each one is
            // returned unchanged with whatever closing punctuation it has.
            return "Estás tan cansado.";
        }
    }

    public override string Bildirim4
    {
        get
        {
            return "Banks quiere dinero.";
        }
    }

    public override string Bildirim5
    {
        get
        {
            return "Ganaste una lotería";
        }
    }

    public override string Bildirim6
    {
        get
        {
            return "Los spammers te engañaron.";
        }
    }

    public override string Bildirim7
    {
        get
        {
            return "Necesita mas dinero!!";
        }
    }

    public override string Bildirim8
    {
        get
        {
            return "Estás muerto.";
        }
    }
    public override string Bildirim9
    {
        get
        {
            return "Elevar a mismo nivel";
        }
    }

    public override string Bildirim10
    {
        get
        {
            return "Troyano encontrado y eliminado";
        }
    }

    public override string Bildirim11
    {
        get
        {
            return "Espere el día siguiente para el depósito.";
        }
    }

    public override string Bildirim12
    {
        get
        {
            return "Buenos días";
        }
    }
    public override string Bildirim13
    {
        get
        {
            return "Revisa las estadísticas de tu juego.";
        }
    }
    public override string Bildirim14
    {
        // This message and the next few are single short sentences, so they fit a one-line notice
        // wherever one is shown.
        get
        {
            return "Juego creado.";
        }
    }

    public override string Bildirim15
    {
        get
        {
            return "Educación completada.";
        }
    }

    public override string Bildirim16
    {
        get
        {
            return "HACKED!";
        }
    }
    public override string Bildirim17
    {
        get
        {
            return "Regalo de llama recogido";
        }
    }

    public override string Bildirim18
    {
        get
        {
            return "Bitcoin recogido";
        }
    }
    public override string Bildirim19
    {
        get
        {
            // Of all the Bildirim texts, only this one tells the player to finish something first,
            // as a full sentence ending in a full stop.
            return "Completar el trabajo activo en primer lugar.";
        }
    }
    
    public override string Bildirim20
    {
        get
        {
            return "Cobro en efectivo";
        }
    }

    public override string Bildirim21
    {
        get
        {
            return "Spammers Casi te engañó!";
        }
    }

    public override string Bildirim22
    {
        get
        {
            // The value ends with a colon and a space, so text joined directly after it starts one
            // space after the colon. Trimming the string would remove that gap.
            return "Pagos Freelancer : ";
        }
    }

    public override string Daystext
    {
        get
        {
            // The bracketed plural lets one fixed string serve any day count, because nothing here
            // changes the text by number.
            return "DÍA(S)";
        }
    }
    public override string Leveltext
    {
        get
        {
            return "NIVEL";
        }
    }
    public override string fanstext
    {
        get
        {
            return "FANS";
        }
    }
    public override string ComptleteText
    {
        get
        {
            // Returns the word for complete. Only the spelling of the property name has to match
            // Lang, not the text.
            return "Completar";
        }
    }
    public override string LanguageText
    {
        get
        {
            return "Idiomas";
        }
    }
    public override string MusicText
    {
        get
        {
            return "Música";
        }
    }
    public override string SoundEffectsText
    {
        get
        {
            return "Efectos de Sonido";
        }
    }
    public override string ShowinfoBoxText
    {
        get
        {
            // Settings labels are short literals, each tied by name to one option rather than
            // built from parts.
            return "Mostrar cuadro de información";
        }
    }
    public override string ResetGameText
    {
        get
        {
            return "Reiniciar el Juego";
        }
    }
    public override string BestFreelancers
    {
        get
        {
            return "MEJORES FREELANCERS";
        }
    }

    public override string NameText
    {
        get
        {
            return "Nombre";
        }
    }
    public override string CoursesAndTrainingsText
    {
        get
        {
            return "Los cursos & Entrenamientos";
        }
    }
    public override string ClassText
    {
        get
        {
            return "Clase";
        }
    }
    public override string HomeMap
    {
        get
        {
            // Map place names are single words. CityMapText labels the map as a whole and does not
            // repeat any of them.
            return "Casa";
        }
    }
    public override string ShopMap
    {
        get
        {
            return "Tienda";
        }
    }
    public override string ValleyMap
    {
        get
        {
            return "Valle";
        }
    }
    public override string investMap
    {
        get
        {
            return "Invertir";
        }
    }
    public override string ClubMap
    {
        get
        {
            return "Club";
        }
    }
    public override string CityMapText
    {
        get
        {
            return "Mapa de la Ciudad";
        }
    }
    public override string BusinessOfferText
    {
        get
        {
            return "Oferta de Negocios";
        }
    }

    public override string btc1Machine
    {
        get
        {
            // The leading 1 is part of the label, not a count read from the game, so it reads the
            // same however many machines exist.
            return "1 Máquina";
        }
    }
    public override string ActiveMachineText
    {
        get
        {
            return "Maquina Activa";
        }
    }
    public override string DailyRevenueText
    {
        get
        {
            return "Ingresos Diarios";
        }
    }
    public override string ActiveBitcoin
    {
        get
        {
            return "Bitcoin Activo";
        }
    }
    public override string UpgradeText
    {
        get
        {
            return "Mejorar";
        }
    }
    public override string EarnText
    {
        get
        {
            return "Ganar";
        }
    }
    public override string UpgradeMoreDaily
    {
        get
        {
            // The +%10 is fixed in the literal and does not track any computed rate, so a change
            // to the real upgrade rate needs a matching edit here. It has no braces, so it is also
            // unaffected by string.Format.
            return "Gana +%10 más de todas las máquinas diariamente";
        }
    }
    public override string BuyandUpgrade
    {
        get
        {
            return "Comprar & Mejorar";
        }
    }

    public override string Guide1
    {
        get
        {
            // Guide1 to Guide13 are numbered with no gaps. Guide1 ends with a trailing space,
            // which is part of the returned value.
            return "Seccion de mapa, Dependiendo de tu nivel, puedes descubrir nuevos lugares, ir al club de baile e invertir. ";
        }
    }

    public override string Guide2
    {
        get
        {
            return "Departamento de Freelancers, Puedes ganar más dinero reclutando freelancers.";
        }
    }

    public override string Guide3
    {
        get
        {
            return "Habitación Bitcoin, Puedes comprar y fortalecer máquinas para la ganancia diaria de bitcoins.";
        }
    }
    public override string Guide4
    {
        get
        {
            // The seven classes are written into the sentence as plain text and are not read from
            // any list of courses.
            return "Formación, Puede tomar cursos en línea de 7 clases diferentes y fortalecer sus habilidades con habilidades ilimitadas.";
        }
    }
    public override string Guide5
    {
        get
        {
            return "Sala de diseño de juegos, Crea tus propios juegos, puedes anunciarte y tu puedes hacer toneladas de dinero.";
        }
    }
    public override string Guide6
    {
        get
        {
            return "Regalo de Llama, Abre el regalo del lama una vez por hora. Espero que tengas suerte.";
        }
    }
    public override string Guide7
    {
        get
        {
            // The top thirty figure is fixed text, so a different leaderboard size needs this
            // sentence edited as well.
            return "Líderes del juego, Puedes ver los 30 mejores freelancers de esta sección. Espero que puedas hacer cola.";
        }
    }
    public override string Guide8
    {
        get
        {
            return "Ajustes, Puedes acceder a la configuración general del juego desde esta sección. Opciones de idioma, Música.";
        }
    }
    public override string Guide9
    {
        get
        {
            // Guide9 to Guide13 describe a value rather than a place or a room. This is why they
            // open with a verb or a noun phrase instead of a name and a comma.
            return "muestra tu nivel. Puedes mejorar tu nivel completando el trabajo. Cada nivel aumenta el dinero que ganas.";
        }
    }
    public override string Guide10
    {
        get
        {
            return "La dignidad aumenta permanentemente como resultado de su trabajo e inversiones. Tu ranking depende de esta puntuación.";
        }
    }
    public override string Guide11
    {
        get
        {
            return "Muestra el número de días en el juego. Puedes acelerar el día permanentemente haciendo clic en él.";
        }
    }
    public override string Guide12
    {
        get
        {
            return "Muestra el efectivo actualmente en tu cuenta.";
        }
    }
    public override string Guide13
    {
        get
        {
            return "Muestra el bitcoin actualmente en tu cuenta. Puedes ganar Bitcoin comprando una máquina o puedes comprarla en el juego.";
        }
    }
    public override string GuideMail1
    {
        get
        {
            return "Hola mi amigo, Parece que tu correo de negocios está apilado. Haga clic en el buzón para ver sus correos electrónicos entrantes.";
        }
    }
    public override string GuideMail2
    {
        get
        {
            // GuideMail1 and GuideMail2 are separate steps, so each is returned on its own and
            // neither one contains the other.
            return "Haga clic en la pantalla para finalizar el trabajo y rellenar la barra de arriba. Si hace clic demasiado rápido puede aumentar la velocidad de repente.";
        }
    }
    public override string GuideDans1
    {
        get
        {
            return "Puedes ganar diferentes premios de la audiencia tirando dinero al escenario. Muéstrales cómo se hace esto. Pero ten cuidado con tu dinero, no lo dejes caer....";
        }
    }
    public override string GuideDans2
    {
        get
        {
            // The two dance guides end with two and four dots, and those dots are kept exactly as
            // written.
            return "Cada clic que haces mientras bailas acelera el tiempo en el juego. Una buena manera de ganar dinero rápido si tienes juegos e inversiones..";
        }
    }
    public override string OyunuBegendinizmi
    {
        get
        {
            return "Hola Freelancer! Tu sugerencia es importante para nosotros. Todavía estamos en BETA. Por favor, háganos saber lo que quiere ver en el juego. Gracias";
        }
    }

    public override string RateUs
    {
        get
        {
            return "Califíquenos";
        }
    }
    public override string OkSure
    {
        get
        {
            return "Bueno, por supuesto";
        }
    }
    public override string BiriParaniCaliyor
    {
        get
        {
            // This warning, BesFasterNext and ParaKurtardin are three separate literals for a
            // warning, a loss and a win. None of them includes the amount involved.
            return "alguien está tratando de hackearte y conseguir tu dinero. Lucha contra él y no dejes que el hack bar se llene. Clic, clic...";
        }
    }
    public override string BesFasterNext
    {
        get
        {
            return "Lo siento ella te robo tu dinero, ser más rápido la próxima vez.";
        }
    }
    public override string ParaKurtardin
    {
        get
        {
            return "Felicidades, logras vencer al hacker, el dinero esta a salvo.";
        }
    }
    public override string LamaOduluYouWon
    {
        get
        {
            return "GANASTE!!";
        }
    }
    public override string Lamabirsaatsonra
    {
        get
        {
            // The one-hour wait is fixed text. Nothing here reads the actual time left before the
            // next gift.
            return "Siguiente llama 1 hora después.";
        }
    }
    public override string GamesChoosePlatform
    {
        get
        {
            return "ELEGIR PLATAFORMA";
        }
    }
    public override string GamesPlatformSubtitle
    {
        get
        {
            return "En qué plataforma quieres que se juegue tu juego.";
        }
    }
    public override string GamesChooseCategory
    {
        get
        {
            return "ELEGIR LA CATEGORÍA";
        }
    }
    public override string GamesOyunismine
    {
        get
        {
            return "Como se llama tu nuevo juego?";
        }
    }
    public override string GamesChooseicon
    {
        get
        {
            return "ICONO DE JUEGO";
        }
    }
    public override string GamesChoosePriority
    {
        get
        {
            // The game-building labels are separate literals for the title and subtitle of each
            // step. The uppercase titles are typed in capitals rather than converted at run time.
            return "ELIGE LA PRIORIDAD";
        }
    }
    public override string GamesChooseFocussubtitle
    {
        get
        {
            return "¿Qué es lo que más quieres enfocar al crear este juego?";
        }
    }
    public override string GamesReadytoBuild
    {
        get
        {
            return "LISTO PARA CONSTRUIR";
        }
    }
    public override string GamesSonraki
    {
        get
        {
            return "SIGUIENTE";
        }
    }
    public override string GamesPreview
    {
        get
        {
            return "REVISIÓN";
        }
    }
    public override string GamesBaslat
    {
        get
        {
            return "CONSTRUIR";
        }
    }
    public override string CouponsMap
    {
        get
        {
            return "CUPÓN";
        }
    }
    public override string CouponsSubtitle
    {
        get
        {
            // Coupon labels and the preview texts below are independent literals, so wording
            // changes in one do not carry over to another.
            return "Puedes ganar fuerza permanente usando cupones.";
        }
    }
    public override string ResetALL
    {
        get
        {
            return "¿Estás seguro de que quieres borrar todos tus datos??";
        }
    }
    public override string GamesDownloads
    {
        get
        {
            return "Descargas";
        }
    }
    public override string GamesOnlineUsers
    {
        get
        {
            return "Usuarios En Línea";
        }
    }
    public override string GamesStarReviews
    {
        get
        {
            return "Reviews";
        }
    }
    public override string GamesTotalincome
    {
        get
        {
            return "Ingresos Totales";
        }
    }
    public override string GamesTotalExpense
    {
        get
        {
            return "Gasto Total";
        }
    }
    public override string GamesAdsPromotion
    {
        get
        {
            return "PROMOCION DE ANUNCIOS";
        }
    }
    public override string GamesCreatedGamesTitle
    {
        get
        {
            return "JUEGOS CREADOS";
        }
    }
    public override string CouponsPreviewClick
    {
        get
        {
            return "Clic Para Ver";
        }
    }
    public override string CouponsPreviewTitle
    {
        get
        {
            return "CUPONES ACUMULADOS";
        }
    }
    public override string CouponsPreviewSubtitle
    {
        get
        {
            // This long explanation is one literal with no line breaks or placeholders, so its
            // full length reaches whatever displays it.
            return "Debe comprar un globo aerostático en la tienda y viajar a otro país para utilizar sus cupones acumulados. Completar tareas de correo, contratar freelancers e invertir son las mejores maneras de acumular cupones.";
        }
    }

    public override string Balonguidetitle
    {
        get
        {
            return "¿Estás listo para descubrir nuevos países con globo aerostático?";
        }
    }
    public override string Balonguidesubtitle
    {
        get
        {
            // The balloon guide's title, body and button text are three separate members, so each
            // can be changed without touching the others.
            return "Cuando viaje a un nuevo país, su dinero, los artículos que compró y las inversiones que realizó se eliminarán. Obtendrá muchos cupones para las tareas que haya completado desde el principio. Con estos cupones, puede comprar actualizaciones permanentes de la sección de cupones en el mapa y puede hacer que su negocio sea más fácil.";
        }
    }
    public override string Balonguidebtntext
    {
        get
        {
            return "LET'S GO!";
        }
    }

}
