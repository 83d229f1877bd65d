/*
 * Fills three integer-keyed lookup tables with Spanish display text: one for system and menu
 * labels, one for item, unit and upgrade names with their descriptions, and one for dialogue,
 * hints and tutorial steps. GetDataByES replaces each table with a fresh Dictionary and populates
 * it in a single pass. Single Add calls come first, then loops that place string arrays at fixed
 * key offsets, so related strings share a position across bands (a name at 300 + n, its
 * description at 20300 + n). After the bulk loads, a few keys are overwritten through the indexer
 * and two new ones are appended. Because Add throws on a repeated key, every key block must stay
 * disjoint within its own table.
 */
using System.Collections.Generic;

public partial class TextManager : ManagerBase<TextManager>
{
    /// <summary>
    /// Builds all three Spanish tables in one call, with no parameters and no return value; the
    /// results are visible only through the three fields it assigns. Any Add that meets a key
    /// already present throws ArgumentException and stops the method part way, leaving the tables
    /// partly filled. A new entry therefore needs a key unused within the same table, although the
    /// same number may appear freely in a different table.
    /// </summary>
    public void GetDataByES()
    {
        // Assigning new dictionaries, rather than clearing the old ones, means a second call
        // starts from empty tables and does not trip over duplicate keys. Code that still holds a
        // reference to an earlier dictionary keeps seeing that earlier object and its contents.
        systemTextDic_ES    = new Dictionary<int, string>();
        // itemsTextDic_ES is split into disjoint numeric bands. Effect names take 0 to 10,
        // character names 100 to 142, upgrade descriptions 200 to 229 and item names 300 to 444.
        // Effect texts take 10000 to 10010 and item descriptions 20300 to 20444. A new block must
        // pick a range that overlaps none of these.
        itemsTextDic_ES     = new Dictionary<int, string>();
        // talkTextDic_ES holds negative keys for control hints, notices, tips and scripted lines,
        // key 0 for a single closing message, keys 1 to 22 for tutorial steps and keys 9000 to
        // 9002 for three short strings. Positive and negative keys never meet, so the two sides
        // can grow independently as long as each stays unique.
        talkTextDic_ES      = new Dictionary<int, string>();

        // Keys -100 down to -115 hold Roman numerals in ascending order, so the numeral for n sits
        // at key -(99 + n): for n = 5 that is key -104, which returns "V". The run stops at XVI,
        // so a lookup for n = 17 or above finds no entry in this table.
        systemTextDic_ES.Add(-100                   ,           "I");
        systemTextDic_ES.Add(-101                   ,           "II");
        systemTextDic_ES.Add(-102                   ,           "III");
        systemTextDic_ES.Add(-103                   ,           "IV");
        systemTextDic_ES.Add(-104                   ,           "V");
        systemTextDic_ES.Add(-105                   ,           "VI");
        systemTextDic_ES.Add(-106                   ,           "VII");
        systemTextDic_ES.Add(-107                   ,           "VIII");
        systemTextDic_ES.Add(-108                   ,           "IX");
        systemTextDic_ES.Add(-109                   ,           "X");
        systemTextDic_ES.Add(-110                   ,           "XI");
        systemTextDic_ES.Add(-111                   ,           "XII");
        systemTextDic_ES.Add(-112                   ,           "XIII");
        systemTextDic_ES.Add(-113                   ,           "XIV");
        systemTextDic_ES.Add(-114                   ,           "XV");
        systemTextDic_ES.Add(-115                   ,           "XVI");
        // Keys -116 to -118 are plain labels that continue the negative band after the numerals.
        // talkTextDic_ES reuses -100 to -118 for unrelated text, which works only because the two
        // are separate dictionaries with separate key spaces.
        systemTextDic_ES.Add(-116                   ,           "Modo de defensa");
        systemTextDic_ES.Add(-117                   ,           "Agregar a la lista de deseos");
        // The word stored at -118 is the same one that talk key -109 and tutorial step 20 tell the
        // player to click. Those texts are separate literals, so renaming the label does not
        // update them.
        systemTextDic_ES.Add(-118                   ,           "Retirada");
        // Keys 0 through 19 are menu and settings labels numbered consecutively. Keys 20 to 49
        // receive nothing in this method, so a lookup there gets false from TryGetValue or a
        // KeyNotFoundException from the indexer.
        systemTextDic_ES.Add(0                      ,           "Nuevo juego");
        systemTextDic_ES.Add(1                      ,           "Continuar el juego");
        systemTextDic_ES.Add(2                      ,           "Global");
        systemTextDic_ES.Add(3                      ,           "Música");
        systemTextDic_ES.Add(4                      ,           "Efectos de sonido");
        systemTextDic_ES.Add(5                      ,           "Sonidos de muñecas");
        systemTextDic_ES.Add(6                      ,           "Silenciar al minimizar la pantalla");
        // The label at key 7 is also named inside tip -92. Those texts are separate literals, so
        // changing one leaves the other with the old wording.
        systemTextDic_ES.Add(7                      ,           "Intervalo de guardado automático");
        systemTextDic_ES.Add(8                      ,           "Transparencia de Danmaku");
        systemTextDic_ES.Add(9                      ,           "Velocidad de arrastre");
        systemTextDic_ES.Add(10                     ,           "Tamaño del ratón");
        systemTextDic_ES.Add(11                     ,           "Efectos del ratón");
        // Key 12 and tip -94 both refer to book transparency by name, and key 14 is quoted in
        // brackets inside tip -93. Keeping the tips accurate means editing them together with
        // these labels.
        systemTextDic_ES.Add(12                     ,           "Transparencia del libro");
        systemTextDic_ES.Add(13                     ,           "Sacudidas de la pantalla");
        systemTextDic_ES.Add(14                     ,           "Efectos de pantalla");
        systemTextDic_ES.Add(15                     ,           "Idioma");
        systemTextDic_ES.Add(16                     ,           "Modo de pantalla completa");
        systemTextDic_ES.Add(17                     ,           "Recordatorio emergente de Kokoro");
        // The trailing newline is part of the stored value, so anything concatenated directly
        // after this label starts on the next line.
        systemTextDic_ES.Add(18                     ,           "Puntuación máxima:\n");
        systemTextDic_ES.Add(19                     ,           "¿Quieres salir del juego?");
        // Keys 50 and 51 stand apart from the settings block. This keeps them clear of 0 to 19 and
        // of the 200-and-up band that a loop fills later in this same table.
        systemTextDic_ES.Add(50                     ,           "Daño");
        systemTextDic_ES.Add(51                     ,           "Recuperación");




        // The embedded \n sequences put a line break before each bracketed control after the
        // first, so the value holds one binding per line. Adding a control means inserting another
        // \n before its bracket to keep that layout.
        talkTextDic_ES.Add(-2                       ,           "[F2] Cerrar recordatorio\n[Botón derecho del ratón] Mueve la cámara\n[Rueda del ratón] Ajusta el zoom de la cámara\n[TAB] Abre la pantalla de reunión\n[H] Abrir enciclopedia");
        // Key -1 is added after -2. Insertion order has no effect on keyed lookup; only uniqueness
        // of each key matters for Add.
        talkTextDic_ES.Add(-1                       ,           "El juego está guardando. No cierres el juego\n");
        // Keys -3 to -5 hold single names rather than sentences, so the same table serves short
        // labels as well as full lines of text.
        talkTextDic_ES.Add(-3                       ,           "Alice Margatroid");
        talkTextDic_ES.Add(-4                       ,           "Marisa Kirisame");
        talkTextDic_ES.Add(-5                       ,           "Reimu Hakurei");
        // The doubled \n leaves a blank line between the two parts of this notice.
        talkTextDic_ES.Add(-6                       ,           "Obra derivada fan-made de Touhou Project\n\nBasada en Touhou Project por Team Shanghai Alice / ZUN");
        talkTextDic_ES.Add(-7                       ,           "[F1] Controlar la muñeca Kokoro / Cancelar control\n[W/A/S/D] Moverse\n[Clic izquierdo del ratón] Ataque / Combo. El golpe final hace caer puntos B verdes para cargar tu propio poder espiritual\n[Espacio] Dash y esquivar cualquier ataque");
        // Keys -8 and -9 each hold two key bindings separated by a single \n, and each binding
        // states a spiritual-power cost as literal text: 80 and 15 here, 30 and 35 in -9. These
        // numbers are written into the string, not computed, so they display as written whatever
        // values are used elsewhere.
        talkTextDic_ES.Add(-8                       ,           "[F] Consumir 80 poder espiritual para activar el estado [Alegría] Máscara. Tu daño y el de todas las muñecas aumentan un 100%, y tu velocidad de ataque también aumenta. Al dashear, libera la Máscara de Kikyo Enfadada para infligir daño y dashar más lejos.\n[Q] Consumir 15 poder espiritual para activar el estado [Ira] Máscara. Durante el estado, después de completar el combo de ataque normal hasta la fase final, puedes desencadenar un combo especial adicional - Luz de Espada Voladora.");
        talkTextDic_ES.Add(-9                       ,           "[E] Consumir 30 poder espiritual para activar el estado [Tristeza] Máscara. Desplegar un escudo durante el estado. Todas las muñecas dentro del rango del escudo son inmunes a todo daño, y el escudo puede destruir todas las balas de Marisa que toque.\n[R] Consumir 35 poder espiritual para activar el estado [Placer] Máscara. Cambiar tu ataque por golpes de espada rápidos de múltiples impactos, infligiendo daño masivo mientras interrumpes las acciones de Marisa y la aturdes.");
        // Key -10 ends in a newline, so any text concatenated after it begins on a fresh line.
        talkTextDic_ES.Add(-10                       ,          "Desbloquear el personaje oculto\n");
        talkTextDic_ES.Add(-11                       ,          "Obtener una pala; parece capaz de excavar en zonas suaves");
        talkTextDic_ES.Add(-12                       ,          "La Muñeca Maldita ha lanzado una maldición a una muñeca. Esa muñeca ha sido desmontada, y te han devuelto el número correspondiente de Muñecas de Shanghai");
        talkTextDic_ES.Add(-13                       ,          "Tus flores han atraído a una visita rara");
        talkTextDic_ES.Add(-14                       ,          "Un escalofrío te recorre la espalda…… La mansión en ruinas parece atraer al Dios de la Pobreza. Deberías encontrarte con él tan pronto como empieces el combate");
        // The message ends with a space after its last word, so whatever is concatenated onto it
        // is separated by that space. Trimming the value would join the two.
        talkTextDic_ES.Add(-15                       ,          "Marisa ha pagado por sus actos, y todos han recuperado todos los libros\n\n\nHas completado el juego, gracias por jugar!\n\n\nTiempo de finalización ");
        // Five leading newlines push the credits block down before its heading line. The rule of
        // dashes and the \n\n\n gaps set the spacing between sections.
        talkTextDic_ES.Add(-16                       ,          "\n\n\n\n\n—————————Equipo de producción—————————\n\n\nArte\n\nDibujante Ejemplo\n\n\n\nProgramación\n\nCodificador Ejemplo\n\n\n\nMúsica\n\nConjunto Ficticio\n\nCompositor Ejemplo");
        talkTextDic_ES.Add(-17                       ,          "Un Gorrión de Noche que observa está curioso por lo que sucede aquí. Quizás piense que es una especie de fiesta y ya se ha sentado abajo");

        // Keys -18 to -26 close the contiguous run that began at -1. The next key populated in
        // this table is -86, and nothing is added between them.
        talkTextDic_ES.Add(-18                       ,          "Han aparecido puntos débiles en la casa de Marisa. Hacer clic en esos puntos débiles puede infligir daño masivo instantáneamente");
        talkTextDic_ES.Add(-19                       ,          "¿Por qué todavía hay gente aquí! ¡No!");
        // The ellipses here are stored as "…" characters, not as runs of three periods, so a plain
        // search for "..." will not match these values.
        talkTextDic_ES.Add(-20                       ,          "¿Dónde es este lugar……");
        talkTextDic_ES.Add(-21                       ,          "Correcto……\nParece ser otro juego……");
        talkTextDic_ES.Add(-22                       ,          "Me llamo Kokoro! ¡El espíritu de la máscara que controla todas las emociones!\nAsí es como debería presentarme……");
        talkTextDic_ES.Add(-23                       ,          "Correcto…… ¡Este es un cruce! (Crossover)\nEn cualquier caso, porque [Marisa! Devuelve el libro!] colaboró con [Touhou Blooming Soul], aparecí aquí……");
        talkTextDic_ES.Add(-24                       ,          "Y en el camino aquí, perdí nuevamente mi Máscara de la Esperanza……\nNo puedo volver sin encontrarla……");
        talkTextDic_ES.Add(-25                       ,          "Parece que hay muchas personas llenas de esperanza aquí……\n¡Dame tu esperanza!");
        talkTextDic_ES.Add(-26                       ,          "Persona extraña……\nPero ¿dices que quieres quitarme mi esperanza? Interesante. No me quedaré de brazos cruzados!");
        
        

        // Keys -86 to -99 form a contiguous block of gameplay tips with no repeats. They sit
        // between the scripted run ending at -26 and the prompt run starting at -100.
        talkTextDic_ES.Add(-86                       ,          "Las botellas y los Hornos de Bagua que lanza Marisa pueden ser destruidos haciendo clic con el ratón para detenerlos");
        talkTextDic_ES.Add(-87                       ,          "¡Bienvenido al lugar donde Marisa devuelve los libros! Hoy todos están llenos de entusiasmo, decididos a hacer que Marisa devuelva todos los libros!");
        talkTextDic_ES.Add(-88                       ,          "Parece que nuevos compañeros quieren unirse. Revisa el sobre en la escena");
        talkTextDic_ES.Add(-89                       ,          "La pobre chica rubia sigue resistiéndose obstinadamente! Esta periodista Tengu virtuosa te aconseja salir y rendirte!");
        talkTextDic_ES.Add(-90                       ,          "No olvides usar el botón derecho del ratón para mover la cámara, o la rueda del ratón para ampliar la vista, para observar mejor la situación");
        // The em dashes in this and the neighbouring tips are stored literally as part of each
        // value.
        talkTextDic_ES.Add(-91                       ,          "¿Atascado desde hace mucho? Intenta retirarte y configurar mejores opciones de equipo — volver a intentarlo podría ser más fácil");
        talkTextDic_ES.Add(-92                       ,          "El intervalo de guardado automático se puede ajustar en la esquina superior derecha de la pantalla");
        talkTextDic_ES.Add(-93                       ,          "¿No aguantas el efecto rojo de pantalla de Remilia? Puedes desactivar la opción [Efectos de pantalla] en la esquina superior derecha");
        talkTextDic_ES.Add(-94                       ,          "Se pueden ajustar configuraciones como la transparencia de los libros y la transparencia de las balas en la esquina superior derecha de la pantalla");
        talkTextDic_ES.Add(-95                       ,          "Distribuye sabiamente los recursos de las muñecas — los personajes que aparecen más tarde son más poderosos");
        // Tips -96, -97 and -99, and prompt -106, state gameplay rules as fixed text. Nothing in
        // this method ties them to any value used elsewhere, so they stay as written.
        talkTextDic_ES.Add(-96                       ,          "Equilibra la coordinación entre las muñecas. Si la curación excede el daño infligido, la progresión se bloqueará");
        talkTextDic_ES.Add(-97                       ,          "Si te quedas demasiado tiempo en una fase, la eficiencia de curación de Marisa aumentará constantemente — ¡intensifica el fuego!");

        talkTextDic_ES.Add(-98                       ,          "No puedes retirarte antes de completar el tutorial. ¡Agüanta un poco más!");
        talkTextDic_ES.Add(-99                       ,          "No se recomienda construir demasiadas Muñecas Kaenbyou; de lo contrario, la progresión del nivel será difícil. La progresión del nivel depende del número de libros esparcidos alrededor de la casa.");

        

        // Keys -111 to -118 are added before -100 to -110. Order has no effect, and the two runs
        // together fill -100 to -118 with no gaps and no repeats.
        talkTextDic_ES.Add(-111                     ,           "Marisa! ¿Cuándo vas a devolver los libros que prestaste al fin! No te quedes callada! ¡Sé que estás en casa!");
        talkTextDic_ES.Add(-112                     ,           "¿Qué mal hay en quedármelos un poco más? Los devolveré cuando esté vieja.");
        // The runs of spaces between the countdown numbers are stored as-is, so the countdown's
        // spacing comes entirely from this literal.
        talkTextDic_ES.Add(-113                     ,           "¡Otra vez esa excusa! ¡No me forces a actuar!\n3……      2……      1……");
        talkTextDic_ES.Add(-114                     ,           "…… ……");
        talkTextDic_ES.Add(-115                     ,           "Reimu! ¡Esto es un Incidente!");
        talkTextDic_ES.Add(-116                     ,           "¿Qué hacen todos reunidos aquí! ¡Dispérsense! ¡Dispérsense!");
        talkTextDic_ES.Add(-117                     ,           "¿Estás rezando? ¿Todavía tienes algo que decir!");
        talkTextDic_ES.Add(-118                     ,           "No tengo más que decir. Actúa rápido.");





        // Keys -100 to -109 are short imperative prompts, and -110 is a heading. The other
        // negative keys in this table are added in the runs above.
        talkTextDic_ES.Add(-100                     ,           "Haga clic en la casa de Marisa");
        talkTextDic_ES.Add(-101                     ,           "Haga clic para desbloquear a Alice");
        talkTextDic_ES.Add(-102                     ,           "Haga clic para ver las opciones funcionales de Alice");
        talkTextDic_ES.Add(-103                     ,           "Haga clic en el sobre para desbloquear a Kaenbyou");
        talkTextDic_ES.Add(-104                     ,           "Haga clic en el sobre para desbloquear a Hong Meiling");
        talkTextDic_ES.Add(-105                     ,           "Haga clic en la barra de progreso del nivel en la parte superior");
        // The parentheses in this value are full-width characters, not ASCII ones, and are kept as
        // part of the text.
        talkTextDic_ES.Add(-106                     ,           "Cree Muñecas Hong Meiling o Cirno para mejorar el poder de combate y avanzar la barra de progreso（la barra de progreso depende del número de libros esparcidos alrededor de la casa）");
        talkTextDic_ES.Add(-107                     ,           "Repela a Marisa");
        talkTextDic_ES.Add(-108                     ,           "Haga clic en Akyuu a la izquierda para consultar la eficacia de ataque y recolección de las muñecas");
        talkTextDic_ES.Add(-109                     ,           "Haga clic en Retirada en la parte superior para reiniciar");
        // The heading ends with a rule of underscores and a newline, so text concatenated after it
        // starts below the rule.
        talkTextDic_ES.Add(-110                     ,           "Guía para principiantes\n________________________________\n");
        
        // Key 0 is taken here. That is why the tutorial loop at the end starts at index 1:
        // starting at 0 would Add key 0 a second time and throw.
        talkTextDic_ES.Add(0                        ,           "La versión de prueba del juego ha finalizado. Muchas gracias por participar en la prueba de juego.\n\nEl juego está previsto para lanzarse a finales de noviembre, y en ese momento habrá más personajes y funcionalidades disponibles.\n\nSi te ha gustado nuestro juego, puedes apoyarnos haciendo clic en el botón de arriba y agregándolo a tu lista de deseos.");





        // itemNames_ES has 11 entries, stored at keys 0 to 10 of itemsTextDic_ES with no offset.
        string[] itemNames_ES = new string[] {"Quema", "Electroshock", "Estratega", "Onbashira", "Niebla roja","Vulnerabilidad","Embrujado","Maldición","Saciedad","Mejora de la vista","Bola de Dragón"};

        // The array index is used directly as the key: index 4 lands at key 4. Growing the array
        // past 100 entries would reach key 100 and collide with the character band.
        for(int index = 0; index < itemNames_ES.Length; index ++)
        {
            // Add is used rather than the indexer, so a band that overlaps another surfaces as an
            // exception instead of silently replacing existing text.
            itemsTextDic_ES.Add(index, itemNames_ES[index]);
        }



        // 11 texts, the same count as itemNames_ES, stored at 10000 + index. Key 10000 + n
        // therefore lines up by position with key n: key 0 "Quema" and key 10000 hold the first
        // entry of each array. Repeated texts such as the identical damage lines are allowed,
        // since only keys must be unique.
        string[] itemNames_ES0 = new string[] {"Recibir constantemente 1 punto de daño", "Recibir constantemente 2 punto de daño", "Daño global aumentado en un 100%", "Daño global aumentado en un 100%",
        "Daño global aumentado en un 200%", "Daño recibido aumentado en un 50%", "Daño recibido aumentado en un 50%","Daño recibido aumentado en un 100%", "Daño global aumentado en un 50%", "Todas las muñecas ganan 12% de evasión","Daño global aumentado en un 100%"};
        // This loop's bound comes from itemNames_ES0.Length alone. The positional pairing with
        // keys 0 to 10 holds only while both arrays keep the same number of entries.
        for(int index = 0; index < itemNames_ES0.Length; index ++)
        {
            // The 10000 offset keeps this block far above the 0 to 10, 100 to 142, 200 to 229 and
            // 300 to 444 bands, so no key here repeats one of theirs.
            itemsTextDic_ES.Add(10000 + index, itemNames_ES0[index]);
        }




        // 43 names, stored at keys 100 to 142. The next band starts at 200, so growing this list
        // beyond 100 entries would Add key 200 twice and throw.
        string[] itemNames_ES1 = new string[] {"Alice Margatroid", "Rin Kaenbyou", "Hong Meiling", "Cirno", "Sanae Kochiya", "Reisen Udongein Inaba", "Aya Shameimaru", "Patchouli Knowledge",
        "Yukari Yakumo","Nitori Kawashiro","Hina Kagiyama","Suika Ibuki","Yuuka Kazami","Youmu Konpaku","Yuyuko Saigyouji","Satori Komeiji","Koishi Komeiji","Kanako Yasaka","Suwako Moriya",
        "Utsuho Reiuji","Eirin Yagokoro","Kaguya Houraisan","Mokou Fujiwara","Sakuya Izayoi","Remilia Scarlet","Flandre Scarlet",
        "Templo de Myourenji","Iku Nagae","Tenshi Hinanawi","Komachi Onozuka","Eiki Shiki","Mystia Lorelei","Tewi Inaba","Parsee Mizuhashi","Shizuha Aki & Minoriko Aki","Keine Kamishirasawa","Koakuma",
        "Kosuzu Motoori","Shion Yorigami & Jyoon Yorigami","Rin Satsuki","Kasen Ibaraki","Nue Houjuu","Kokoro Hatano"};
        for(int index = 0; index < itemNames_ES1.Length; index ++)
        {
            // With offset 100, index 0 goes to key 100 and index 42, the last, to key 142.
            itemsTextDic_ES.Add(100 + index, itemNames_ES1[index]);
        }



        // 30 upgrade titles. Unlike the neighbouring arrays, they are written into
        // systemTextDic_ES rather than itemsTextDic_ES.
        string[] itemNames_ES3 = new string[] {"Ejército de muñecas", "Tren del infierno", "Espíritu de oro", "Cirno el valiente", "Billete de suerte", 
        "Cargador expandido", "Kamaitachi (demonio del viento con cuchillas)", "Sabio de la biblioteca","Tesoro del sabio","Sistema de producción inteligente y seguro",
        "Niña rubia con mala suerte", "Bebida excesiva del borracho", "Tirador de soja con ametralladora", "Casa embrujada", "Alma bajo el árbol de cerezos", "Espiar por la mirilla", 
        "La hermana menor se ve extraña", "Antiguo campo de batalla solemne", "Dios de la rana de piedra", "Fusión nuclear controlada", "Ayúdame ! Eirin !", "Trabaja ! Princesa !", 
        "Maldita sea, te lucharé hasta el final !", "Voluntad negra", "Señor de la noche imponente", "Hay más niños traviesos", "¡Energía alta adelante !", "Taladro con capa de plumas granate", 
        "Hisouten de toda la humanidad", "Excursión de un día al río Sanzu"};
        for(int index = 0; index < itemNames_ES3.Length; index ++)
        {
            // Keys 200 to 229 of systemTextDic_ES clear the negative labels, 0 to 19, 50 and 51,
            // so no Add in this loop repeats a key of that table.
            systemTextDic_ES.Add(200 + index, itemNames_ES3[index]);
        }



        // 30 upgrade descriptions, the same count as itemNames_ES3, stored at keys 200 to 229 of
        // itemsTextDic_ES. The title at system key 200 + n and the description at items key 200 +
        // n share a position while living in different tables: n = 3 gives system key 203 and
        // items key 203.
        string[] itemNames_ES4 = new string[] {"Número inicial de Muñecas de Shanghái +3, y la probabilidad de combo de las Muñecas de Shanghái aumentada en 30%", "Número inicial de Muñecas Kaenbyou +3, y el primer clic en la casa causa 100 daños",
        "La distancia de retroceso del golpe de pie volador de la Muñeca Hong Meiling reducida en 70%, y una probabilidad adicional de 30% de activar [Puño Ora]. Sin razón especial — simplemente porque la enojaste", "Cirno desbloquea la mejora [Cirno el Valiente]. El número de astillas de hielo de todas las Muñecas Cirno ×2,0. Si fuera Cirno el Valiente, definitivamente haría esto",
        "La Muñeca Sanae no saca más lots de «Malasuerte» ni «Gran Malasuerte», porque tira directamente estos lots de basura inútiles", "El número de balas de la Muñeca Reisen ×3,0, retroceso anulado, y las balas comienzan a dispersarse — sospecho que incluso dispara supositorios",
        "La [Velo de Kamaitachi] de Aya Shameimaru puede crear tornados, lo que es genial, y además permite lanzar los libros más lejos. Al mismo tiempo, el intervalo de activación del [Velo de Kamaitachi] reducido en 50%", "Después de ver la Puerta de la Verdad y pagar el precio, Patchouli desbloquea la mejora [Piedra Filosófica]",
        "Yakumo Yukari abre su Tesoro de la Sabiduría; la duración del [Disparo por Grietas] de la Muñeca Yakumo Yukari aumentada en 100%, pero esto no parece suficiente para obligarla a usar su Noble Phantasm anti-mundo","Nitori Kawashiro desbloquea la mejora [Sobrecarga], y el KP-03 puede invocar cañones flotantes para auxiliar el ataque",
        "La [Maldición de la Malasuerte] de la Muñeca Hina Kagiyama puede impedir que Marisa recoja más libros","La Muñeca Suika gigante puede tragarse el 50% de los libros recolectados por Marisa, y escupir parte de ellos en la pila de libros — siguen siendo utilizables después de lavarlos",
        "Yuuka puede recolectar energía solar automáticamente para plantar Lanza-Pisos. El número de balas disparadas por los Lanza-Pisos +3; aunque no hay zombis para combatir, esta vez disparan hacia la casa","Cada impacto del dash de la Muñeca Youmu en el objetivo aplica el estado «Embrujado», aumentando los daños recibidos por el objetivo en 50% — incluso aunque Youmu misma tema estos fantasmas",
        "¿Habla el cadáver? Yuyuko desbloquea la mejora [Mariposa de Resurrección], y el número de mariposas de otras habilidades ×2","Muéstrame quién aún quiere robar libros! Satori Komeiji se ha acercado más a la casa de Marisa. Cada ataque aplica un punto débil adicional",
        "La Muñeca Koishi Komeiji desbloquea la mejora [Estallido de Conciencia]; la sincronización supera el 400%, ¡Koishi Komeiji reiniciada!","El aumento de daños proporcionado por la [Montaña de la Fe] de Kanako aumentado al 200%. Señora Kanako, ¿por qué solo miras?",
        "Cuando el número de Muñecas Suwako Moriya alcanza 4, [La Pequeña Rana No Teme el Viento ni la Lluvia] puede invocar una Estatua del Dios Rana de Piedra, invocando más ranas (200%) — muy violento","Utsuho Reiuji, eliminación del objetivo! Cuando la Muñeca Utsuho Reiuji usa [Fusión Nuclear], arroja una bomba nuclear en su lugar y ya no detiene sus otros ataques",
        "Eirin! Eirin! Eirin Yagokoro desbloquea la mejora [Elixir de Hourai], y el número de flechas ×2","Kaguya decide dejar de depender de su familia y sale a combatir en forma de «Guerrero a Jornada Parcial». La Muñeca Kaguya ahora se puede activar sin [Pago de Factura de Internet]",
        "Mokou parece haber perdido la paciencia. Mokou desbloquea la mejora [Cola de Fénix], y el Vuelo del Ala de Fénix puede aplicar una cantidad masiva del estado «Quemado»","La sangre de Hong Meiling es perfecta — Sakuya está tan emocionada que puede detener el tiempo más largo. Sakuya dispersa más cuchillos",
        "Basta, Sakuya. Es hora de mostrarle a todos la majestad de la Señora de la Noche. Remilia desbloquea la mejora [Noche Eterna del Diablo Rojo], y aparecen más murciélagos","No hay suficiente poder destructivo con un solo travieso? Entonces cuatro! Flandre desbloquea la mejora [Existencia Cuádruple Prohibida]",
        "Cañonero de babor, el danmaku es demasiado delgado! ¿Qué estás haciendo? La tripulación del Navío de Loto Estelar desbloquea la mejora [Luz del Reino del Dharma], y el número de balas de todos los demás elementos ×2","Mi taladro es un taladro que traspasa el cielo! Cuando el [Taladro de Pez Dragón] de Iku Nagae causa daños, puede consumir los estados «Quemado» y «Electrocución» para activar un ataque de trueno adicional",
        "Dios del Cielo, Mujer de la Tierra, Corazón del Ser Humano! Tenshi Hinanawi desbloquea la mejora [Cielo de No-Pensamiento de Toda la Humanidad], causando 500 daños sísmicos adicionales cada vez que la Piedra Clave desaparece","¿Quieres morir una vez? El [Viaje de Regreso al Más Allá] de Komachi Onozuka activa un [Hacha de la Muerte] adicional al chocar con el objetivo"};
        // The bound is itemNames_ES4.Length, independent of itemNames_ES3. Title and description
        // stay aligned only while both arrays hold 30 entries.
        for(int index = 0; index < itemNames_ES4.Length; index ++)
        {
            // Offset 200 leaves room up to 299. More than 100 entries would reach key 300 and
            // collide with the item-name band filled next.
            itemsTextDic_ES.Add(200 + index, itemNames_ES4[index]);
        }




        // 144 item names, stored at keys 300 to 443. Key 444 is added separately below, so one
        // more element here would place a value at 444 first, and that later Add would then throw.
        string[] itemNames0_ES = new string[] {"Muñeca de Shanghái", "Ataque continuo", "Costura rápida", "Muñeca Kaenbyou", "Mejora de capacidad", "Carro de gato", "Mejora de velocidad",
        "Paso de llama", "Poder de fuego máximo", "Muñeca Hong Meiling", "Qigong de regulación de la respiración", "Puño Ora", "Patada de derribo de montaña arcoíris", "Muñeca Cirno",
        "Fuerza de la hada de hielo", "Cero absoluto", "Cirno el Valiente", "Muñeca Sanae", "Invocación de viento", "Omikuji", "Muñeca Reisen", "Medicamento Kokushi Musou", "Paralaje fantástico",
        "Marcador de la luna velada", "Muñeca Aya", "Investigación periodística", "Viento de los Tengu", "Velo de Kamaitachi", "Joven diosa del viento", "Muñeca Patchouli", "Luz del dios del fuego",
        "Princesa medusa", "Lanza de plata con diamante", "Girasol satélite", "Roca de jade", "Piedra filosofal", "Flama real", "Muñeca Yakumo Yukari", "Chen", "Yakumo Ran", "Teletransportación por grieta",
        "Disparo por grieta", "Choque de tren", "Muñeca Nitori Kawashiro", "Meca Kappa", "Unidad Kappa KP-03", "Sobrecarga", "Muñeca Hina Kagiyama", "Talisman roto", "Maldición de desgracia", "Muñeca Suika Ibuki",
        "Encogimiento/Envergadura (Gigantismo)", "Hyakki Yagyo (Marcha de los cien demonios)", "Muñeca Yuuka Kazami", "Campo de girasoles", "Cañón mágico", "Muñeca Youmu Konpaku", "Cooperación humano-alma", "Golpe de espada de la eternidad", "Golpe de espada de purificación de los seis sentidos",
        "Muñeca Yuyuko Saigyouji", "Lanza de muerte con patrón de mariposa nocturna", "Abanico de Kashyapa", "Mariposa de resurrección", "Muñeca Satori Komeiji", "Percepción de alta velocidad", "Lectura de mentes", "Muñeca Koishi Komeiji", "Inconsciencia", "Leyenda urbana", "Fuga de conciencia",
        "Muñeca Kanako Yasaka", "Pilar divino extendido", "Montaña de fe", "Muñeca Suwako Moriya", "La pequeña rana no teme ni viento ni lluvia", "Akaguchi Suujin", "Muñeca Utsuho Reiuji", "Dash incontrolado", "Fusión nuclear", "Muñeca Eirin Yagokoro", "Disparo disperso", "Entrenamiento físico Yagokoro", "Élixir de Hourai",
        "Muñeca Kaguya Houraisan", "Pago de factura de internet", "Inmortalidad", "Muñeca Mokou Fujiwara", "Vuelo del ala de fénix", "Cola de fénix", "Muñeca Sakuya Izayoi", "Salto de plata", "Parada del tiempo",
        "Muñeca Remilia Scarlet", "Señor de la noche", "Lanza divina Gungnir", "Ciudad eterna del demonio escarlata", "Muñeca Flandre Scarlet",
        "Espada divina Laevatein", "Ojo demoníaco", "Existencia cuádruple prohibida", "Muñeca del Barco de Loto Estelar", "Despliegue de anclaje", "Despliegue flotante", "Despliegue de aura", "Luz del mundo de Dharma",
        "Muñeca Iku Nagae", "Ropa de plumas del dios dragón", "Taladro de pez dragón", "Proyectil nadador del palacio dragón", "Muñeca Tenshi Hinanawi", "Piedra esencial de la pena divina", "Espada de la no-pensamiento", "Mundo de la no-pensamiento de toda la humanidad",
        "Muñeca Komachi Onozuka", "Hacha de la muerte", "Regreso al más allá", "Aceleración del trabajo", "Condena", "Milagro del dios humano", "Explosión del rasgo M", "Pinchos de pollo asado", "Anguila de mar asada a carbón", "Canción de Mystia", "Pata de conejo de la suerte - Patrón de buena fortuna", "Explosión de envidia - Oración de la hora Ushi", "Cosecha abundante - Batata asada con hojas de otoño", "Efímero - Eliminación de la historia", "Efímero - Creación de la historia", 
        "Posesión demoníaca - Búsqueda bibliográfica", "Lectura rápida fantástica - Análisis profundo", "Desgracia - Diseminación de desgracia", "Dispersión de riqueza - Robo a los pasajeros", "Olvido de eliminación", "Taza de cien medicamentos", "Compañero - Kume", "Compañero - Mutsumi", "Brazo de Oni", "Kasen Ibaraki", "Identidad desconocida", "???", "???", "Kappa Explorador", "Muñeca Kokoro Hatano"};
        for(int index = 0; index < itemNames0_ES.Length; index ++)
        {
            // Index n becomes key 300 + n: index 121 becomes key 421, which is overwritten below,
            // and index 143, the last, becomes key 443.
            itemsTextDic_ES.Add(300 + index, itemNames0_ES[index]);
        }

        // Three short strings go to talk keys 9000 to 9002. No other talk key in this method lies
        // near them.
        string[] itemNames1_ES = new string[] {"测试测试", "一 !", "二 !"};
        for(int index = 0; index < itemNames1_ES.Length; index ++)
        {
            // Offset 9000 with index 0 to 2 yields keys 9000, 9001 and 9002, in array order.
            talkTextDic_ES.Add(9000 + index, itemNames1_ES[index]);
        }




        // 144 descriptions, one per entry of itemNames0_ES, stored at 20300 + index. Name key 300
        // + n and description key 20300 + n refer to the same position: n = 52 gives 352 and
        // 20352.
        string[] talkNames0_ES = new string[] {"Obtener 2 Muñecas de Shanghái, que atacan el objetivo",
        "Después de cada ataque, existe una probabilidad determinada de iniciar inmediatamente el siguiente ataque",
        "Aumentar en 1 la cantidad de todas las Muñecas de Shanghái obtenidas en el pasado y el futuro",
        "Obtener 1 Muñeca Kaenbyou, que puede recolectar libros del suelo",
        "Aumentar en 1 la cantidad de libros llevados",
        "Aumentar en 5 la cantidad de libros llevados",
        "Velocidad de movimiento +10",
        "Velocidad de movimiento +20",
        "Velocidad de movimiento +230",
        "Obtener 1 Muñeca Hong Meiling, que ataca con un patada voladora",
        "Atacar después de regular la respiración, y el daño se incrementa 3,0 veces",
        "Después de cada ataque, existe una probabilidad determinada de activar un ataque de Puño Ora, y el daño del Puño Ora aumenta",
        "Cada Puño Ora acumula ira; cuando la ira está llena, puedes usar el Patada de Derribo de Montaña Arcoíris, que causa 9,0 veces más daño y te lanza fuertemente hacia atrás",
        "Obtener 1 Muñeca Cirno, que dispara astillas de hielo para atacar",
        "Cambiar el método de ataque a lanzamiento de lanzas de hielo, pero durante este período sigue disparando el doble de astillas de hielo",
        "Acumular energía de hielo durante el ataque; cuando la energía de hielo está llena, la Muñeca Cirno se transforma en una bola de hielo y embiste",
        "Obtener 1 Muñeca Cirno el Valiente",
        "Obtener 1 Muñeca Sanae, que no puede atacar pero genera torbellinos para lanzar libros del suelo hacia el montón de libros",
        "Aumentar en 1 la cantidad de libros que el torbellino puede transportar",
        "Cada ataque tiene un 50% de probabilidad de realizar una adivinación: Gran Suerte - Generar un gran torbellino, Suerte - Generar un torbellino pequeño adicional, Mala Suerte - Reducir en 1 la cantidad de torbellinos pequeños generados, Gran Mala Suerte - La Muñeca Sanae cae al suelo",
        "Obtener 1 Muñeca Reisen, que dispara balas para atacar",
        "Acortar el intervalo de ataque en un 50% y aumentar el daño de cada bala en +1, pero el ataque te hace retroceder",
        "Al ser atacado, existe un 90% de probabilidad de esquivar el ataque",
        "Cambiar al modo Veterano de la Guerra Lunar: Tiempo de disparo +100%, cancelar el efecto de retroceso",
        "Obtener 1 Muñeca Aya Shameimaru, que dispara balas de viento para atacar",
        "Cada 20 ataques, agregar un punto débil al objetivo. Hacer clic con el mouse en el punto débil causa mucho daño",
        "Cuando un ataque golpea el objetivo, existe una probabilidad determinada de que se convierta en un Torbellino Tengu, que puede lanzar libros directamente al destino",
        "Cada 5 segundos, realizar un ataque de picada rápida al objetivo, que causa 10,0 veces más daño",
        "Aumentar en un 100% la eficacia de todas las acciones de la Muñeca Aya",
        "Obtener 1 Muñeca Patchouli, que dispara bolas de fuego homing para atacar",
        "Cambiar el ataque a lanzamiento de grandes bolas de fuego para desencadenar explosiones de llama, que causan 8,0 veces más daño y aplican el efecto Quemado (La obtención de esta mejora cancela otros elementos)",
        "Cambiar el ataque a lanzamiento de burbujas; cuando las burbujas revientan a la normalidad después de causar daño, se dividen en más burbujas pequeñas que causan daño (La obtención de esta mejora cancela otros elementos)",
        "Cambiar el ataque a lanzamiento de 3 lanzas de plata, que causan 2,0 veces más daño (La obtención de esta mejora cancela otros elementos)",
        "Cambiar el ataque a invocación de 2 Elementos de Madera que se rodean mutuamente y esparcen continuamente danmaku (La obtención de esta mejora cancela otros elementos)",
        "Hacer que 3 rocas de jade surjan del suelo para atacar el objetivo, causando 2,0 veces más daño (La obtención de esta mejora cancela otros elementos)",
        "Permitir la activación simultánea de todos los elementos, y la Piedra Filosófica dispara danmaku para auxiliar el ataque",
        "Cada 60 segundos, se puede activar la Llama Real, que causa 400 veces más daño y aplican el efecto Quemado",
        "Obtener 1 Muñeca Yakumo Yukari, que dispara balas moradas para atacar",
        "Invocar a un Chen para embestir el objetivo, causando daño continuo",
        "Invocar a una Yakumo Ran para aplicar el efecto Estratega a todos, aumentando el daño total en un 100%",
        "Usar grietas para teletransportar instantáneamente la Muñeca Kaenbyou, sin tener que correr de un lado a otro",
        "Cada 4 segundos, invocar 6 grietas para realizar 2 rondas de disparo",
        "Cada 60 segundos, invocar un tren para realizar un ataque de tres fases al objetivo, causando 450 veces más daño",
        "Obtener 1 Muñeca Nitori Kawashiro, que dispara balas de agua para atacar",
        "Mejorar una Muñeca Nitori Kawashiro a Meca Kappa",
        "Mejorar una Muñeca Nitori Kawashiro a Unidad Kappa KP-03",
        "Acortar el intervalo de ataque en un 50%, pero el ataque tiene una probabilidad de dañar los libros del suelo",
        "Obtener 1 Muñeca Hina Kagiyama, cuyos ataques aplican el efecto Maldición",
        "Aumentar en un 100% la velocidad de recolección de mala suerte",
        "Reducir la velocidad de recolección de libros de Marisa",
        "Obtener 1 Muñeca Suika Ibuki, que levanta y lanza grandes rocas para atacar",
        "Una Muñeca Suika se vuelve gigante; sus ataques aplican el efecto Vulnerabilidad, y puede absorber y luego lanzar los libros del suelo",
        "Una Muñeca Suika se divide en 3 pequeñas Muñecas Suika, que no atacan pero lanzan directamente los libros del suelo hacia el montón de libros",
        "Obtener 1 Muñeca Yuuka Kazami, que dispara un láser para atacar",
        "Plantar girasoles para recolectar energía solar y crear continuamente Lanza-Pisos para atacar",
        "Cuando eres atacado por el Cañón Mágico de Marisa, contraatacar con un Cañón Mágico",
        "Obtener 1 Muñeca Youmu Konpaku, que se lanza hacia el objetivo y realiza un golpe de espada",
        "El Semi-Espíritu detrás de ella puede disparar danmaku de flores de cerezo",
        "Después de lanzarse y tocar el objetivo, agregar múltiples golpes de espada",
        "Cada 60 segundos, aplicar un Golpe de Espada en el Suelo al objetivo golpeado, y esparcir muchas flores de cerezo, aplicando el efecto Vulnerabilidad",
        "Obtener 1 Muñeca Yuyuko Saigyouji, que dispara mariposas del inframundo para atacar",
        "Disparar un láser morado, acompañado de mucho danmaku de mariposas",
        "Abrir un abanico para disparar continuamente mucho danmaku de mariposas",
        "Cuando cae al suelo, abrir el abanico y disparar mucho láser y mariposas al mismo tiempo",
        "Obtener 1 Muñeca Satori Komeiji, cuyos ataques agregan un punto débil. Hacer clic con el mouse en el punto débil causa mucho daño",
        "Acortar el intervalo de ataque en un 50%",
        "Esquivar cualquier ataque",
        "Obtener 1 Muñeca Koishi Komeiji, que realiza ataques en forma de corazón",
        "La Muñeca Koishi Komeiji puede expandir un Dominio de Inconsciencia; todas las muñecas en el área no reciben daño",
        "Cambiar el modo de ataque a ataques rápidos con un cuchillo de cocina",
        "Koishi Komeiji se vuelve abstracta y agita su caña de pescar favorita para realizar un ataque feroz",
        "Obtener 1 Muñeca Kanako Yasaka, que dispara talismán para atacar",
        "Equipar inmediatamente el Pilar Divino y poder atacar el objetivo con fuego de artillería desde el cielo",
        "Invocar Pilares Divinos para que aterricen alrededor de la escena, aumentando continuamente el daño de todos los aliados en un 100%",
        "Obtener 1 Muñeca Suwako Moriya, que dispara balas de agua para atacar",
        "La Muñeca Suwako Moriya invoca muchas ranas fantasmas azules que se dirigen al objetivo desde todas las direcciones y explotan al tocarlo",
        "Cuando la cantidad de ranas sacrificadas es suficiente, invocar a Akaguchi Suujin para que mire la casa de Marisa, aplicando continuamente Maldición y ataques",
        "Obtener 1 Muñeca Utsuho Reiuji, que dispara muchas esferas de luz para atacar",
        "Después de que la Muñeca Utsuho Reiuji se calienta demasiado al disparar, expande alas de luz y se lanza alrededor para causar daño, y aplica el efecto Quemado",
        "Cambiar el modo de ataque de la Muñeca Utsuho Reiuji a adherirse al objetivo y desencadenar una pequeña explosión nuclear; después de la explosión, se necesita un cierto tiempo de recuperación",
        "Obtener 1 Muñeca Eirin Yagokoro, que dispara flechas para atacar",
        "Aumentar en un 100% la cantidad de flechas disparadas por la Muñeca Eirin Yagokoro",
        "Todas las muñecas pueden recuperar salud lentamente",
        "La Muñeca Eirin Yagokoro puede rescatar a los aliados caídos y acelerar su recuperación",
        "Obtener 1 Muñeca Kaguya Houraisan, que parece tener poca motivación",
        "La Muñeca Kaguya Houraisan adquiere motivación",
        "La Muñeca Kaguya Houraisan no puede morir",
        "Obtener 1 Muñeca Mokou Fujiwara, que dispara bolas de fuego para atacar",
        "La Muñeca Mokou Fujiwara se transforma en un Fénix, se lanza hacia el objetivo y aplica mucho efecto Quemado",
        "El Vuelo del Ala de Fénix aplica mucho efecto Quemado y detona al mismo tiempo todos los efectos Quemado en el objetivo, causando todo el daño de una vez",
        "Obtener 1 Muñeca Sakuya Izayoi, que lanza muchas cuchillas para atacar",
        "La Muñeca Sakuya Izayoi invoca muchas cuchillas voladoras, que luego se dirigen al objetivo",
        "Cambiar el modo de ataque de la Muñeca Sakuya Izayoi a detener el tiempo y colocar muchas cuchillas alrededor del objetivo",
        "Obtener 1 Muñeca Remilia Scarlet, que dispara balas de aguja rojas para atacar",
        "La Muñeca Remilia Scarlet llama a un círculo mágico para invocar murciélagos rojos que embisten",
        "La Muñeca Remilia Scarlet acumula energía y luego lanza la Lanza Divina Gungnir, causando mucho daño",
        "La Muñeca Remilia Scarlet se lanza hacia la posición del objetivo y activa un gran ataque de rayo de luz; comienza a aparecer niebla roja",
        "Obtener 1 Muñeca Flandre Scarlet, que ataca a corta distancia",
        "Cambiar el arma de la Muñeca Flandre Scarlet a Laevatein, aplicando el efecto Quemado",
        "Los ataques de la Muñeca Flandre Scarlet pueden activar automáticamente todos los puntos débiles",
        "Cada Muñeca Flandre Scarlet en la escena actual se divide en 4",
        "Obtener 1 Muñeca del Templo de Myourenji, que dispara danmaku para atacar",
        "Agregar a Murasa Minamitsu a la tripulación; el casco del barco obtiene un anclaje fantasma, que se puede soltar para atacar",
        "Agregar a Ichirin Kumoi a la tripulación; el casco del barco obtiene nubes y montañas de nubes, aumentando la frecuencia de ataque",
        "Agregar a Star Sapphire a la tripulación; el casco del barco puede disparar láseres de aguja para atacar",
        "Agregar a Byakuren Hijiri a la tripulación; el casco del barco obtiene un aura y agrega mucho ataque de danmaku",
        "Obtener 1 Muñeca Iku Nagae, que dispara esferas eléctricas para atacar",
        "La Muñeca Iku Nagae puede invocar rayos para atacar el objetivo y aplicar el efecto Electricidad",
        "La Muñeca Iku Nagae puede transformar su túnica de plumas en un taladro para realizar ataques de múltiples fases",
        "La Muñeca Iku Nagae puede liberar rayos en forma de esfera para causar daño continuo y aplicar mucho efecto Electricidad",
        "Obtener 1 Muñeca Tenshi Hinanawi, que dispara balas de aguja carmesí para atacar",
        "La Muñeca Tenshi Hinanawi puede invocar la Piedra Clave para que caiga, causando mucho daño; cuando la Piedra Clave se destruye, causa mucho daño nuevamente",
        "Cambiar el modo de ataque de la Muñeca Tenshi Hinanawi a lanzarse hacia el objetivo y cortar salvajemente con la Espada de No-Pensamiento",
        "La Muñeca Tenshi Hinanawi acumula energía para colectar el qi de todos, luego invoca un gran rayo de luz rojo para atacar",
        "Obtener 1 Muñeca Komachi Onozuka, que está siendo perezosa nuevamente",
        "Cada 10 segundos, la Muñeca Komachi Onozuka agita una gran guadaña de la Muerte para atacar, aplicando el efecto Vulnerabilidad",
        "Cada 20 segundos, la Muñeca Komachi Onozuka conduce el Ferry del Río Sanzu para embestir el objetivo, causando mucho daño y aplicando el efecto Vulnerabilidad",
        "Reducir el tiempo de descanso de la Muñeca Komachi Onozuka; el tiempo de enfriamiento de todas las habilidades se reduce en [Nivel del objetivo × 10%]",
        "Repeler a Marisa una vez más para declarar la victoria",
        "Aumentar en 1 la cantidad de torbellinos invocados",
        "Cada vez que la Muñeca Tenshi Hinanawi corta la casa con la Espada de No-Pensamiento, si la casa está en estado [Electricidad], la Muñeca Tenshi Hinanawi es electrocutada por la electricidad de la casa. Le produce un poco de placer, por lo que los cortes se vuelven cada vez más rápidos, pero la electricidad se consume (Cada segundo de Electricidad reduce el tiempo de enfriamiento de la habilidad en un 10%, máximo 80%)",
        "Consumir ingredientes (Carne de pollo + Cebolla) para hacer Brochetas de Pollo a la Parrilla y obtener el efecto [Saciedad] (Daño total +50%)",
        "Consumir ingredientes (Anguila Congrio + Hongos) para hacer Anguila Congrio a la Parrilla y obtener el efecto [Vista Clara] (Todas las muñecas obtienen un 12% de probabilidad de esquive)",
        "Reducir la velocidad de ataque de Marisa en un 50%",
        "Los clics del mouse tienen una probabilidad de causar daño crítico (Probabilidad +5%), y el daño crítico se aumenta (+10)",
        "El daño en los puntos débiles se aumenta en un 20%",
        "La salud de todas las muñecas se aumenta en un 10%",
        "Cada 10 segundos, crear un Dominio de Borrado de Historia en la posición del mouse, de duración 5 segundos, que puede borrar el danmaku de Marisa que lo toque",
        "Después de cada Borrado de Historia, lanzar el danmaku borrado a la posición del mouse, que puede causar daño a Marisa",
        "Koakuma se adhiere al mouse; cada vez que haces clic en la casa de Marisa, puedes recolectar libros inmediatamente (Cantidad de recolección +1)",
        "Aumentar en 1 el valor de todos los libros recolectados",
        "Reducir la eficacia de recolección de Marisa en un 10%",
        "Marisa se enferma repentinamente y recibe +100 de daño por segundo",
        "(Error)",
        "Recuperar continuamente la propia salud, y Ataque +10",
        "Invocar un buitre grande para atacar",
        "Obtener la ayuda de un Raiju; los ataques se convierten en rayos y aplican el efecto Electricidad",
        "Invocar el Abanico de Sombra Floral para auxiliar en el combate. ¡Volvamos a ser uno!",
        "Kasen se fusiona con el Brazo de Oni para transformarse en el Abanico de Oni Floral. Los atributos y el poder de ataque dependen de varios otros proyectos de mejora. He recuperado mi brazo, ¡cómo puedo perder!",
        "???",
        "???",
        "???",
        "Obtener apoyo de una muñeca Kappa Explorador. Ellas no atacan a los enemigos, sino que derriban las botellas y los Hornos de Bagua arrojados por Marisa.",
        "Obtén una muñeca Kokoro. Pulsa [F1] para controlar directamente la muñeca Kokoro y atacar. Después de cargar el poder espiritual, pulsa [F][Q][E][R] para lanzar habilidades. La muñeca Kokoro se fortalecerá a sí misma a medida que avance el nivel"};
        // The bound is talkNames0_ES.Length, not itemNames0_ES.Length. The pairing of names and
        // descriptions holds only while both arrays keep 144 entries.
        for(int index = 0; index < talkNames0_ES.Length; index ++)
        {
            // For this block a description key is always its name key plus 20000, so the
            // descriptions span 20300 to 20443. Despite the talkNames0_ES name, they go into
            // itemsTextDic_ES and not the talk table.
            itemsTextDic_ES.Add(20300 + index, talkNames0_ES[index]);
        }
        // The indexer replaces an existing value without throwing, unlike Add. Key 421 already
        // holds the name the loop stored from index 121, and this assignment substitutes it. The
        // matching description at 20421 is replaced on the next line, keeping the pair consistent.
        itemsTextDic_ES[421]      = "Tamagoyaki";
        itemsTextDic_ES[20421]    = "Consume ingredientes (Huevo + Cebolla verde) para preparar Tamagoyaki y obtener el estado [Saciedad]. (Daño global +50%)";
        // Key 20352 is the description for name key 352, index 52. The indexer swaps the loop's
        // text, which names a fixed count of three, for this wording.
        itemsTextDic_ES[20352]    = "Una Suika se divide en numerosas mini-Suikas. Ya no atacan, sino que lanzan directamente los libros del suelo a la pila de libros";
        // Key 20424 belongs to name key 424. The replacement raises the critical chance stated by
        // the loop's text from +5% to +10%.
        itemsTextDic_ES[20424]    = "El clic izquierdo del ratón tiene posibilidades de infligir daño crítico (Tasa de crítico +10%), y el daño crítico se incrementa (+10)";

        // Key 444 is one past the last key the 300 loop wrote (443), so this Add succeeds.
        // Together with 20444 on the next line, it extends the paired name and description scheme
        // by one slot.
        itemsTextDic_ES.Add(444,            "Recolección automática");
        itemsTextDic_ES.Add(20444,          "Cuando los ingredientes desaparecen, se recogen automáticamente");

        // Keys 20315, 20351 and 20346 are overwritten in place for name keys 315, 351 and 346.
        // Each new text replaces the whole loop value, not just part of it.
        itemsTextDic_ES[20315]    = "Ataca para acumular energía de hielo. Cuando está llena, la muñeca Cirno se transforma en una bola de hielo y se lanza hacia adelante, liberando niebla de hielo en la ubicación objetivo y aplicando Vulnerable.";
        // The replacement for index 51 is shorter than the loop's text and drops its clause about
        // absorbing and throwing books.
        itemsTextDic_ES[20351]    = "Una Suika se vuelve gigante, y sus ataques pueden aplicar Vulnerable.";
        // Key 20346, index 46, loses the loop text's clause about damaging books on the ground and
        // keeps only the interval reduction.
        itemsTextDic_ES[20346]    = "Intervalo de ataque reducido en un 50%";
        



        // 23 entries. Index 0 is never stored, because the loop below starts at 1, so keys 1 to 22
        // receive the tutorial steps in array order.
        string[] itemNames2_ES = new string[] { "",  "Haz clic en la casa de Alice para empezar el tutorial.", "Esta es la pantalla de la reunión táctica. Aquí puedes seleccionar y activar diferentes proyectos para obtener efectos de apoyo. Los proyectos de la reunión deben desbloquearse avanzando por los niveles durante el juego; por ahora, pasemos directamente al juego.", "Bienvenido al umbral de la casa de Marisa! Marisa, que se ha encerrado dentro, ha puesto furiosa a Alice —quien vino a recuperar sus libros. Ayuda a Alice a recuperar los libros juntos!", 
        "Cada vez que hagas clic en la casa de Marisa con el botón izquierdo del ratón, infligirás daño y harás caer libros.", "¡Buen trabajo! Lograste hacer que Marisa expulsara un libro. Pero el daño causado por los clics es muy limitado. Haz clic en Alice para ver si tiene una solución.", "Alice trajo sus muñecas de Shanghái (Shanghai Dolls). Estas muñecas atacan automáticamente —a partir de ahora, puedes relajarte!", 
        "Sin embargo, el número actual de muñecas no es suficiente para recuperar todos los libros. Haz clic nuevamente en Alice para intentar invocar más muñecas que te ayuden.", "En las opciones de diálogo de Alice, puedes hacer clic en proyectos para producir más muñecas. Pero obviamente, no tienes suficientes recursos (libros) para fabricarlas. Revisa la esquina superior izquierda de la pantalla —allí puedes ver la cantidad de tus recursos.", "¿Ves el sobre al lado de Alice? Ese es un compañero que Alice convocó para apoyarnos. Parece que todos están molestos porque Marisa robó los libros. Haz clic en el sobre para ver quién es!", 
        "Kaenbyou Rin trajo sus muñecas de Kaenbyou Rin (Kaenbyou Rin Dolls). Estas muñecas recogen los libros esparcidos por el suelo y los convierten en recursos. Al hacer clic en las muñecas de Kaenbyou Rin, acelerarás su trabajo —ahora tendrás suficientes recursos para producir más muñecas! Parece que hay otros sobres también, así que apúrate a revisarlos.", "Hong Meiling vino a apoyarnos —estamos salvados! Puedes convertir las muñecas de Shanghái en muñecas de otros personajes. Estas muñecas suelen tener habilidades más fuertes que las muñecas de Shanghái. Cuando te queden sin muñecas de Shanghái, no olvides ir a Alice para producir más.", 
        "¿Notaste la barra de progreso en la parte superior de la pantalla? Cuando demasiados libros derribados se acumulen en el suelo, la barra de progreso empezará a llenarse. Marisa no te dejará llevarte tantos libros —cuando la barra de progreso esté llena, saldrá en persona para recuperar los libros, y entonces comenzará el combate contra el BOSS.", "Intenta mejorar el poder de combate de las muñecas para acumular suficientes libros en el suelo y atraer a Marisa. Mientras tanto, puedes mantener presionado el botón derecho del ratón para mover la cámara, y usar la rueda del ratón para acercar o alejar la vista.", 
        "¡Finalmente Marisa no aguantó y apareció! Esta es tu oportunidad —derrótala ahora!", "Parece que la resistencia de Marisa es más fuerte de lo esperado, y algunas de nuestras muñecas están dañadas. Pero no te preocupes —estas muñecas funcionan con la magia de Alice, así que se recuperarán solas si tienen suficiente tiempo. ¡Marisa no tiene chances!", "¡Marisa huyó! Pero se escapó hacia adentro de su casa. Es una lástima no haberla derrotado, pero no te desanimes —obtuvimos las estrellas (recursos) que dejó al huir. Usa estas estrellas mágicas para mejorar tus muñecas!", 
        "Ahora entramos en un nuevo nivel. En este nuevo nivel, obtendremos más apoyo. Haz clic en estos sobres para dar la bienvenida a nuevos compañeros! Además, revisa el lado izquierdo para ver en qué puede ayudarte Akyu.", 
        "Akyu se encarga de registrar esta operación. Aquí puedes ver la eficiencia de ataque de cada uno y la eficiencia de recuperación de libros.", "Un punto importante a tener en cuenta: a partir del nivel 2, la astuta Marisa comenzará a recuperar los libros constantemente. Cuanto más te demores en un nivel, más rápida será la velocidad de recuperación de Marisa.", 
        "Ten cuidado —si tu velocidad de recuperación de libros no alcanza la de Marisa, la operación normalmente terminará en fracaso. En ese caso, haz clic en el botón de Retirada (Retreat) en la parte superior de la pantalla para regresar a la casa de Alice, reorganizar la reunión táctica y organizar un nuevo ataque.", 
        "El tutorial termina aquí. Ya hemos perdido mucho tiempo —retrocedamos primero y luego intentemos de nuevo.", "Cada vez que entres con éxito en un nivel completamente nuevo por primera vez, obtendrás permanentemente 1 Punto de Reunión. Distribúyelo sabiamente para fortalecer tus muñecas. Puedes presionar la tecla [TAB] en cualquier momento para abrir el contenido de la reunión."};
        // Starting at 1 is required: key 0 already holds the message added earlier in this table,
        // and Add(0, ...) would throw ArgumentException. Index n maps to key n, so the second
        // element lands at key 1.
        for(int index = 1; index < itemNames2_ES.Length; index ++)
        {
            // Appending an element to the array adds the next key, 23. No other talk key lies
            // between 23 and 8999, so that range can grow without collisions.
            talkTextDic_ES.Add(index, itemNames2_ES[index]);
        }
    }
}
