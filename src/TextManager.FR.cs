/*
 * Builds the French text tables that TextManager reads its display strings from, each mapping an
 * integer id to one string. GetDataByFR first replaces systemTextDic_FR, itemsTextDic_FR and
 * talkTextDic_FR with new, empty instances. It then fills them in blocks: literal Add calls for
 * scattered ids, and string arrays copied by loops that turn array index i into the key base + i.
 * Blocks use matching offsets so related strings share an id across ranges or tables. For example,
 * a skill name at item key k has its description at 20000 + k. A few entries are written last with
 * the indexer, which replaces values the loops already stored, so those lines depend on running
 * after the loops.
 */
using System.Collections.Generic;

public partial class TextManager : ManagerBase<TextManager>
{

    // ---------------------------------------------------------------------------
    // -- Section: Getting data based on bool

    #region Getting data based on bool
    // ---------------------------------------------------------------------------
    // -- Get data based on bool

    public void GetDataByFR()
    {
        // Replacing the instance here is what lets GetDataByFR run more than once. With a
        // Dictionary, Add throws on a key that is already present, so reusing the old instance
        // would fail at the first Add. Every entry below is therefore written after these three
        // assignments, and anything put into the previous instances is dropped.
        systemTextDic_FR = new();
        // itemsTextDic_FR ends up holding six disjoint key ranges: 0–10, 100–142, 200–229,
        // 300–444, 10000–10010 and 20300–20444. They must stay disjoint because every bulk insert
        // uses Add. A block that grew into its neighbour's range would throw partway through its
        // loop and leave the table half filled.
        itemsTextDic_FR = new();
        // talkTextDic_FR uses negative ids from -1 to -26 and from -86 to -118, plus key 0, keys
        // 1–22 from the tutorial array at the end, and 9000–9002. None of these ranges overlap, so
        // the literal Adds and the loops can run in any order among themselves.
        talkTextDic_FR = new();

        // systemTextDic_FR
        systemTextDic_FR.Add(-100, "I");
        systemTextDic_FR.Add(-101, "II");
        systemTextDic_FR.Add(-102, "III");
        systemTextDic_FR.Add(-103, "IV");
        systemTextDic_FR.Add(-104, "V");
        systemTextDic_FR.Add(-105, "VI");
        systemTextDic_FR.Add(-106, "VII");
        systemTextDic_FR.Add(-107, "VIII");
        systemTextDic_FR.Add(-108, "IX");
        systemTextDic_FR.Add(-109, "X");
        systemTextDic_FR.Add(-110, "XI");
        systemTextDic_FR.Add(-111, "XII");
        systemTextDic_FR.Add(-112, "XIII");
        systemTextDic_FR.Add(-113, "XIV");
        systemTextDic_FR.Add(-114, "XV");
        systemTextDic_FR.Add(-115, "XVI");
        // -116 to -118 continue the negative system range with three ordinary labels.
        // talkTextDic_FR also has entries at -116 to -118, with unrelated dialogue, so an id only
        // identifies a string together with the table it is looked up in.
        systemTextDic_FR.Add(-116, "Mode de défense");
        systemTextDic_FR.Add(-117, "Ajouter à la liste de souhaits");
        systemTextDic_FR.Add(-118, "Retraite");

        // Ids 0–19 are menu and settings labels, added one literal call per key. Because no array
        // is involved, a new label only needs a free key and does not shift any other id.
        systemTextDic_FR.Add(0, "Nouveau jeu");
        systemTextDic_FR.Add(1, "Reprendre le jeu");
        systemTextDic_FR.Add(2, "Global");
        systemTextDic_FR.Add(3, "Musique");
        systemTextDic_FR.Add(4, "Effets sonores");
        systemTextDic_FR.Add(5, "Sons des poupées");
        systemTextDic_FR.Add(6, "Muet quand la fenêtre est minimisée");
        systemTextDic_FR.Add(7, "Intervalle de sauvegarde automatique");
        systemTextDic_FR.Add(8, "Transparence des Danmaku");
        systemTextDic_FR.Add(9, "Vitesse de glissement");
        systemTextDic_FR.Add(10, "Taille de la souris");
        systemTextDic_FR.Add(11, "Effets de la souris");
        systemTextDic_FR.Add(12, "Transparence du livre");
        systemTextDic_FR.Add(13, "Secousses de l'écran");
        systemTextDic_FR.Add(14, "Effets d'écran");
        systemTextDic_FR.Add(15, "Langue");
        systemTextDic_FR.Add(16, "Mode plein écran");
        systemTextDic_FR.Add(17, "Rappel contextuel de Kokoro");
        // The value ends with a line break that is part of the stored string, so any text joined
        // after it begins on a new line rather than after the colon.
        systemTextDic_FR.Add(18, "Meilleur score:\n");
        systemTextDic_FR.Add(19, "Voulez-vous quitter le jeu?");

        // 50 and 51 stand apart from the 0–19 block, leaving 20–49 and 52–199 unused in this
        // table; the next system ids are the titles that the loop further down places at 200–229.
        systemTextDic_FR.Add(50, "Dégâts");
        systemTextDic_FR.Add(51, "Récupération");


        // talkTextDic_FR
        talkTextDic_FR.Add(-2, "[F2] Fermer le rappel\n[Bouton droit de la souris] Déplace la caméra\n[Roue de la souris] Zoom sur la caméra\n[TAB] Ouvre l’écran de réunion\n[H] Ouvrir l'encyclopédie");
        // Literal entries are not added in key order (-2, then -1, then -3 onward). Lookups depend
        // only on keys, so these calls can be reordered as long as no key is repeated. This
        // message also keeps a trailing line break inside the value.
        talkTextDic_FR.Add(-1, "Le jeu est en cours de sauvegarde. Ne fermez pas le jeu\n");

        // -3 to -5 hold three speaker names. -6 holds two paragraphs separated by "\n\n", which
        // produces a blank line between them wherever the string is shown as is.
        talkTextDic_FR.Add(-3, "Alice Margatroid");
        talkTextDic_FR.Add(-4, "Marisa Kirisame");
        talkTextDic_FR.Add(-5, "Reimu Hakurei");
        talkTextDic_FR.Add(-6, "Œuvre dérivée fan-made de Touhou Project\n\nBasée sur Touhou Project par Team Shanghai Alice / ZUN");
        // -7 to -9 are control hints, each a bracketed key followed by its effect, with one
        // binding per line separated by "\n". -8 and -9 each cover two abilities with their own
        // spirit-point costs: 80 and 15 in -8, then 30 and 35 in -9.
        talkTextDic_FR.Add(-7, "[F1] Contrôler la poupée Kokoro / Annuler le contrôle\n[W/A/S/D] Se déplacer\n[Clic gauche de la souris] Attaque / Combo. Le coup final fait tomber des points B verts pour charger votre propre pouvoir spirituel\n[Espace] Dash et éviter toute attaque");
        talkTextDic_FR.Add(-8, "[F] Consommer 80 points de pouvoir spirituel pour activer l'état [Joie] Masque. Vos dégâts et ceux de toutes les poupées augmentent de 100%, et votre vitesse d'attaque augmente également. Lors du dash, libérez le Masque de Kikyo Enragé pour infliger des dégâts et dash plus loin.\n[Q] Consommer 15 points de pouvoir spirituel pour activer l'état [Colère] Masque. Pendant l'état, après avoir complété la combo d'attaque normale jusqu'à la phase finale, vous pouvez déclencher une combo spéciale supplémentaire - Lumière de Sabre Volante.");
        talkTextDic_FR.Add(-9, "[E] Consommer 30 points de pouvoir spirituel pour activer l'état [Tristesse] Masque. Déployer un bouclier pendant l'état. Toutes les poupées dans la zone du bouclier sont immunisées à tous les dégâts, et le bouclier peut détruire toutes les balles de Marisa qu'il touche.\n[R] Consommer 35 points de pouvoir spirituel pour activer l'état [Plaisir] Masque. Changer votre attaque en coups de sabre rapides à multiples frappes, infligeant des dégâts massifs tout en interrompant les actions de Marisa et en la stunning.");
        talkTextDic_FR.Add(-10, "Débloquer le personnage caché\n");
        // -10 to -14 are standalone notices; -10 keeps a trailing line break inside its value, the
        // others end without one.
        talkTextDic_FR.Add(-11, "Obtenir une pelle ; elle semble capable de creuser dans des zones molles");
        talkTextDic_FR.Add(-12, "La Poupée Maudite a jeté un sort sur une poupée. Cette poupée a été démontée, et vous avez récupéré le nombre correspondant de Poupées de Shanghai");
        talkTextDic_FR.Add(-13, "Vos fleurs ont attiré une visiteuse rare");
        talkTextDic_FR.Add(-14, "Un frisson vous parcourt le dos…… La demeure délabrée semble attirer le Dieu de la Pauvreté. Vous devriez le rencontrer dès que vous commencez le combat");
        // -15 ends with the words "Temps de complétion " including a trailing space, so a value
        // appended directly to this string stays separated from the label.
        talkTextDic_FR.Add(-15, "Marisa a payé pour ses actes, et tout le monde a récupéré tous les livres\n\n\nVous avez complété le jeu, merci d'avoir joué !\n\n\nTemps de complétion ");
        // -16 starts with five line breaks and separates each heading from the entries under it
        // with blank lines. Its whole layout comes from these "\n" runs inside the single string.
        talkTextDic_FR.Add(-16, "\n\n\n\n\n—————————Équipe de production—————————\n\n\nArt\n\nLumen\n\n\n\nProgrammation\n\nCorvid\n\n\n\nMusique\n\nEnsemble Aurore\n\nMaelis");
        talkTextDic_FR.Add(-17, "Une Moineau de Nuit qui observe est curieuse de ce qui se passe ici. Elle pense peut-être que c'est une sorte de fête et s'est déjà installée en bas");
        talkTextDic_FR.Add(-18, "Des points faibles sont apparus chez Marisa. Cliquer sur ces points faibles peut infliger instantanément des dégâts massifs");
        talkTextDic_FR.Add(-19, "Pourquoi y a-t-il encore des gens ici ! Non !");
        // -19 to -26 form a run of spoken lines. Several embed "\n" so that one utterance spans
        // two lines, and several use the two-character ellipsis "……" inside the text.
        talkTextDic_FR.Add(-20, "Où est cet endroit……");
        talkTextDic_FR.Add(-21, "D'accord……\nCela semble être un autre jeu……");
        talkTextDic_FR.Add(-22, "Je m'appelle Kokoro ! L'esprit du masque qui contrôle toutes les émotions !\nC'est ainsi que je devrais me présenter……");
        talkTextDic_FR.Add(-23, "C'est vrai…… C'est un crossover !\nQuoi qu'il en soit, parce que [Marisa ! Rends le livre !] a collaboré avec [Touhou Blooming Soul], je suis apparue ici……");
        talkTextDic_FR.Add(-24, "Et en venant ici, j'ai perdu à nouveau mon Masque de l'Espoir……\nJe ne peux pas rentrer sans le trouver……");
        talkTextDic_FR.Add(-25, "Il semble y avoir beaucoup de gens pleins d'espoir ici……\nDonne-moi ton espoir !");
        talkTextDic_FR.Add(-26, "Personne étrange……\nMais tu dis que tu veux prendre mon espoir ? Intéressant. Je ne vais pas simplement rester là !");


        // The literal keys jump from -26 to -86, leaving -27 to -85 unused in talkTextDic_FR. -86
        // to -99 are one-sentence tips. Some of them mention settings by name, such as the
        // autosave interval and [Effets d'écran], whose labels are system ids 7 and 14.
        talkTextDic_FR.Add(-86, "Les bouteilles et les Fours de Bagua jetés par Marisa peuvent être détruits en cliquant de la souris pour les arrêter");
        talkTextDic_FR.Add(-87, "Bienvenue sur les lieux du retour des livres par Marisa ! Aujourd'hui, tout le monde est plein d'enthousiasme, déterminé à faire rendre tous les livres par Marisa !");
        talkTextDic_FR.Add(-88, "Il semble que de nouveaux partenaires veuillent rejoindre l'équipe. Vérifiez l'enveloppe dans la scène");
        talkTextDic_FR.Add(-89, "La pauvre jeune fille blonde résiste encore opiniâtrement ! Cette journaliste Tengu vertueuse vous conseille de sortir et de vous rendre !");
        talkTextDic_FR.Add(-90, "N'oubliez pas d'utiliser le bouton droit de la souris pour déplacer la caméra, ou la molette de la souris pour zoomer out, afin de mieux observer la situation");
        talkTextDic_FR.Add(-91, "Bloqué depuis trop longtemps ? Essayez de battre en retraite pour configurer de meilleures options d'équipe — rejouer le niveau pourrait être plus facile");
        // The wording "L'intervalle de sauvegarde automatique" matches the label stored at system
        // id 7, so the tip and the setting read the same to the player.
        talkTextDic_FR.Add(-92, "L'intervalle de sauvegarde automatique peut être ajusté en haut à droite de l'écran");
        talkTextDic_FR.Add(-93, "Ne supportez pas l'effet d'écran rouge de Remilia ? Vous pouvez désactiver l'option [Effets d'écran] en haut à droite de l'écran");
        talkTextDic_FR.Add(-94, "Les paramètres tels que la transparence des livres et la transparence des tirs peuvent être ajustés en haut à droite de l'écran");
        talkTextDic_FR.Add(-95, "Allouez judicieusement les ressources des poupées — les personnages apparaissant plus tard sont plus puissants");
        talkTextDic_FR.Add(-96, "Équilibrez la coordination entre les poupées. Si la guérison dépasse les dégâts infligés, la progression sera bloquée");
        talkTextDic_FR.Add(-97, "Rester trop longtemps dans une phase augmente constamment l'efficacité de guérison de Marisa — intensifions le feu !");
        talkTextDic_FR.Add(-98, "Vous ne pouvez pas battre en retraite avant de terminer le tutoriel. Tenuez bon un peu plus !");
        talkTextDic_FR.Add(-99, "Il n'est pas recommandé de construire trop de Poupées Kaenbyou ; sinon, la progression du niveau sera difficile. La progression du niveau dépend du nombre de livres éparpillés autour de la maison.");


        // -111 to -118 are added before -100 to -110 even though their keys are lower. The two
        // runs are separate literal blocks that never overlap.
        talkTextDic_FR.Add(-111, "Marisa ! Quand allez-vous enfin rendre les livres empruntés ! Ne restez pas silencieuse ! Je sais que vous êtes chez vous !");
        talkTextDic_FR.Add(-112, "Qu'est-ce que ça peut faire de les garder un peu plus longtemps ? Je vous les rendrai quand je serai vieille.");
        // The spaces between the countdown steps are kept verbatim in the value, so the gaps
        // appear exactly as typed wherever the string is shown unchanged.
        talkTextDic_FR.Add(-113, "Encore cette excuse ! Ne me forcez pas à agir !\n3……      2……      1……");
        talkTextDic_FR.Add(-114, "…… ……");
        talkTextDic_FR.Add(-115, "Reimu ! C'est un Incident !");
        talkTextDic_FR.Add(-116, "Qu'est-ce que vous faites tous ici réunis ! Dispersez-vous ! Dispersez-vous !");
        talkTextDic_FR.Add(-117, "Vous priez ? Avez-vous encore quelque chose à dire !");
        talkTextDic_FR.Add(-118, "Rien de plus à dire. Agissez vite.");

        // -100 to -109 are single click prompts, while -110 is a heading followed by a line of
        // underscores and a line break, so text appended after it starts below the rule.
        talkTextDic_FR.Add(-100, "Cliquez sur la maison de Marisa");
        talkTextDic_FR.Add(-101, "Cliquez pour débloquer Alice");
        talkTextDic_FR.Add(-102, "Cliquez pour afficher les options fonctionnelles d'Alice");
        talkTextDic_FR.Add(-103, "Cliquez sur l'enveloppe pour débloquer Kaenbyou");
        talkTextDic_FR.Add(-104, "Cliquez sur l'enveloppe pour débloquer Hong Meiling");
        talkTextDic_FR.Add(-105, "Cliquez sur la barre de progression du niveau en haut");
        // The full-width parentheses （ ） are ordinary characters in the value, not ASCII ones, and
        // are stored exactly as written.
        talkTextDic_FR.Add(-106, "Créez des Poupées Hong Meiling ou Cirno pour améliorer la puissance de combat et avancer la barre de progression（la barre de progression dépend du nombre de livres éparpillés autour de la maison）");
        talkTextDic_FR.Add(-107, "Repoussez Marisa");
        talkTextDic_FR.Add(-108, "Cliquez sur Akyuu à gauche pour consulter l'efficacité d'attaque et de collecte des poupées");
        // This prompt names the same "Retraite" button whose label is stored at system id -118.
        talkTextDic_FR.Add(-109, "Cliquez sur Retraite en haut pour redémarrer");
        talkTextDic_FR.Add(-110, "Guide pour débutants\n________________________________\n");


        // Key 0 holds the end-of-demo message. It is why the tutorial loop at the end of the
        // method starts at index 1: tal[0] would otherwise be added at this same key.
        talkTextDic_FR.Add(0, "La version de démonstration du jeu est terminée. Merci beaucoup pour avoir participé au test !\n\nLe jeu devrait être lancé à la fin de novembre, et à ce moment-là, davantage de personnages et de fonctionnalités seront disponibles.\n\nSi vous aimez notre jeu, vous pouvez cliquer sur le bouton ci-dessus pour l’ajouter à votre liste de souhaits et nous soutenir.");

        // itemsTextDic_FR
        string[] itemsTextLine404_FR = new string[]
        {
            "Brûlure",
            "Électrocution",
            "Stratège",
            "Onbashira",
            "Brume rouge",
            "Vulnérabilité",
            "Hanté",
            "Malédiction",
            "Satieté",
            "Amélioration de la vue",
            "Boule de Dragon",
        };
        // Status names use index i directly as key i, so the 11 entries fill 0–10 ("Brûlure" at 0,
        // "Boule de Dragon" at 10). Their effect texts follow at 10000 + i in the same order. That
        // pairs 0 with 10000 and 9 ("Amélioration de la vue") with 10009 ("Toutes les poupées
        // gagnent 12% d'évasion").
        for (int i = 0; i < itemsTextLine404_FR.Length; i++)
        {
            // The key is the raw index with no base. If this array grew past 100 entries, its keys
            // would run into the character names at 100 and Add would throw.
            itemsTextDic_FR.Add(i, itemsTextLine404_FR[i]);
        }

        // These are the effect lines for the statuses above, in the same order. With base 10000,
        // entry i lands at 10000 + i, so status 8 ("Satieté") reads its effect from 10008, "Dégâts
        // globaux augmentés de 50%". The pairing holds only while both arrays keep the same length
        // and order.
        string[] itemsTextLine10000_FR = new string[]
        {
                "Subir constamment 1 point de dégâts",
                "Subir constamment 2 point de dégâts",
                "Dégâts globaux augmentés de 100%",
                "Dégâts globaux augmentés de 100%",
                "Dégâts globaux augmentés de 200%",
                "Dégâts reçus augmentés de 50%",
                "Dégâts reçus augmentés de 50%",
                "Dégâts reçus augmentés de 100%",
                "Dégâts globaux augmentés de 50%",
                "Toutes les poupées gagnent 12% d’évasion",
                "Dégâts globaux augmentés de 100%",
        };
        for (int i = 0; i < itemsTextLine10000_FR.Length; i++)
        {
            itemsTextDic_FR.Add(10000 + i, itemsTextLine10000_FR[i]);
        }

        // Character names go at 100 + i, 43 entries filling 100–142. The first 30 line up with the
        // two blocks at 200: name key 100 + i and upgrade key 200 + i share the same i. So 100 and
        // 200 concern the first character, and 126 ("Temple de Myourenji") and 226 (the ship's
        // upgrade) concern the twenty-seventh.
        string[] itemsTextLine100_FR = new string[]
        {
            "Alice Margatroid",
            "Rin Kaenbyou",
            "Hong Meiling",
            "Cirno",
            "Sanae Kochiya",
            "Reisen Udongein Inaba",
            "Aya Shameimaru",
            "Patchouli Knowledge",
            "Yukari Yakumo",
            "Nitori Kawashiro",
            "Hina Kagiyama",
            "Suika Ibuki",
            "Yuuka Kazami",
            "Youmu Konpaku",
            "Yuyuko Saigyouji",
            "Satori Komeiji",
            "Koishi Komeiji",
            "Kanako Yasaka",
            "Suwako Moriya",
            "Utsuho Reiuji",
            "Eirin Yagokoro",
            "Kaguya Houraisan",
            "Mokou Fujiwara",
            "Sakuya Izayoi",
            "Remilia Scarlet",
            "Flandre Scarlet",
            "Temple de Myourenji",
            "Iku Nagae",
            "Tenshi Hinanawi",
            "Komachi Onozuka",
            "Eiki Shiki",
            "Mystia Lorelei",
            "Tewi Inaba",
            "Parsee Mizuhashi",
            "Shizuha Aki & Minoriko Aki",
            "Keine Kamishirasawa",
            "Koakuma",
            "Kosuzu Motoori",
            "Shion Yorigami & Jyoon Yorigami",
            "Rin Satsuki",
            "Kasen Ibaraki",
            "Nue Houjuu",
            "Kokoro Hatano",
        };
        for (int i = 0; i < itemsTextLine100_FR.Length; i++)
        {
            // Base 100 leaves room for 100 names before the range that starts at 200; the current
            // 43 end at 142.
            itemsTextDic_FR.Add(100 + i, itemsTextLine100_FR[i]);
        }

        // Upgrade titles go into systemTextDic_FR, not itemsTextDic_FR, at 200 + i for 30 entries
        // (200–229). Their descriptions are added just below into itemsTextDic_FR with the same
        // base. So a single id such as 203 finds the title "Cirno le Brave" in the system table
        // and its description in the items table.
        string[] systemTextLine200_FR = new string[]
        {
                    "Armée de poupées",
                    "Train de l'enfer",
                    "Esprit d'or",
                    "Cirno le Brave",
                    "Billet de chance",
                    "Chargeur étendu",
                    "Kamaitachi (démon du vent à lames)",
                    "Sage de la bibliothèque",
                    "Trésor du sage",
                    "Système de production intelligente et sûr",
                    "Petite fille aux cheveux blonds malchanceuse",
                    "Boisson excessive du buveur",
                    "Tireur de soja mitrailleur",
                    "Maison hantée",
                    "Âme sous l'arbre de cerisier",
                    "Espionnage par la fente de la porte",
                    "La sœur cadette a l'air étrange",
                    "Ancien champ de bataille solennel",
                    "Dieu de la grenouille de pierre",
                    "Fusion nucléaire contrôlée",
                    "Aide-moi ! Eirin !",
                    "Travaille ! Princesse !",
                    "Bon sang, je vais te battre jusqu'au bout !",
                    "Volonté noire",
                    "Seigneur de la nuit imposant",
                    "Il y a plus de gamins turbulents",
                    "Énergie élevée devant !",
                    "Foret à cape de plumes cramoisies",
                    "Hisouten de toute l'humanité",
                    "Excursion d'une journée sur la rivière Sanzu",
        };
        for (int i = 0; i < systemTextLine200_FR.Length; i++)
        {
            // Keys 200–229 lie above every id already added to systemTextDic_FR (-118 to 51), so
            // these Add calls cannot hit an existing key.
            systemTextDic_FR.Add(200 + i, systemTextLine200_FR[i]);
        }

        // These are the descriptions for the titles above, with the same count of 30 and the same
        // order. The text at 200 + i belongs to the title at 200 + i in the system table. For
        // example, 205 here is the description for "Chargeur étendu" at system key 205.
        string[] itemsTextLine200_FR = new string[]
        {
            "Nombre initial de Poupées de Shanghai +3, et la probabilité de combo des Poupées de Shanghai augmentée de 30%",
            "Nombre initial de Poupées Kaenbyou +3, et le premier clic sur la maison inflige 100 dégâts",
            "La distance de recul du coup de pied sauté de la Poupée Hong Meiling réduite de 70%, et une probabilité supplémentaire de 30% de déclencher [Poing Ora]. Pas de raison particulière — c’est simplement parce que tu l’as énervée",
            "Cirno débloque l’amélioration [Cirno le Brave]. Le nombre d’éclats de glace de toutes les Poupées Cirno ×2,0. Si c’était Cirno le Brave, elle ferait certainement ça",
            "La Poupée Sanae ne tire plus de lots « Misfortune » ni « Grande Malchance », car elle jette directement ces lots de déchets inutiles",
            "Le nombre de balles de la Poupée Reisen ×3,0, le recul annulé, et les balles commencent à se disperser — je suspecte qu’elle tire même des suppositoires",
            "Le [Voile de Kamaitachi] d’Aya Shameimaru peut créer des tornades, ce qui est cool, et permet en plus de lancer les livres plus loin. Parallèlement, l’intervalle de déclenchement du [Voile de Kamaitachi] réduit de 50%",
            "Ayant vu la Porte de la Vérité et payé le prix, Patchouli débloque l’amélioration [Pierre des Philosophes]",
            "Yakumo Yukari ouvre son Trésor de la Sagesse ; la durée de [Tir par les Fentes] de la Poupée Yakumo Yukari augmentée de 100%, mais cela ne semble pas encore suffisant pour la forcer à utiliser son Noble Phantasm anti-monde",
            "Nitori Kawashiro débloque l’amélioration [Surcharge], et le KP-03 peut invoquer des canons flottants pour assister l’attaque",
            "La [Malédiction de la Malchance] de la Poupée Hina Kagiyama peut empêcher Marisa de collecter plus de livres",
            "La Poupée Suika géante peut avaler 50% des livres collectés par Marisa, et cracher une partie d’entre eux dans la pile de livres — ils sont encore utilisables après avoir été lavés",
            "Yuuka peut collecter automatiquement l’énergie solaire pour planter des Lance-Pois. Le nombre de balles tirées par les Lance-Pois +3 ; bien qu’il n’y ait pas de zombies à combattre, cette fois ils tirent sur la maison",
            "Chaque impact du dash de la Poupée Youmu sur la cible applique l’état « Hanté », augmentant les dégâts subis par la cible de 50% — même si Youmu elle-même a peur de ces fantômes",
            "Le cadavre parle ? Yuyuko débloque l’amélioration [Papillon de Résurrection], et le nombre de papillons des autres compétences ×2",
            "Montre-moi qui veut encore voler des livres ! Satori Komeiji s’est rapprochée de la maison de Marisa. Chaque attaque applique un point faible supplémentaire",
            "La Poupée Koishi Komeiji débloque l’amélioration [Dérapage de la Conscience] ; la synchronisation dépasse 400%, Koishi Komeiji redémarrée !",
            "L’amplification des dégâts fournie par la [Montagne de la Foi] de Kanako augmentée à 200%. Madame Kanako, pourquoi regardez-vous seulement !",
            "Quand le nombre de Poupées Suwako Moriya atteint 4, [La Petite Grenouille ne craint pas le vent et la pluie] peut invoquer une Statue du Dieu Grenouille de Pierre, invoquant plus de grenouilles (200%) — très violent",
            "Utsuho Reiuji, élimination de la cible ! Lorsque la Poupée Utsuho Reiuji utilise [Fusion Nucléaire], elle jette à la place une bombe nucléaire et n’arrête plus ses autres attaques",
            "Eirin ! Eirin ! Eirin Yagokoro débloque l’amélioration [Élixir de Hourai], et le nombre de flèches ×2",
            "Kaguya décide d’arrêter de dépendre de sa famille et sort au combat sous forme de « Guerrier à Temp Partiel ». La Poupée Kaguya peut désormais s’activer sans [Paiement de la Facture Internet]",
            "Mokou semble avoir perdu patience. Mokou débloque l’amélioration [Queue de Phénix], et l’Attaque Aile de Phénix vers le Ciel peut appliquer une quantité massive d’état « Brûlé »",
            "Le sang de Hong Meiling est parfait — Sakuya est tellement excitée qu’elle peut arrêter le temps plus longtemps. Sakuya disperse plus de couteaux",
            "Assez, Sakuya. Il est temps de montrer à tous la majesté de la Maîtresse de la Nuit. Remilia débloque l’amélioration [Nuit Sans Fin du Diable Rouge], et plus de chauves-souris apparaissent",
            "Pas assez de puissance destructive avec un seul garçon turbulent ? Alors quatre ! Flandre débloque l’amélioration [Existence Quaternaire Interdite]",
            "Cannoneer de bâbord, le danmaku est trop fin ! Qu’est-ce que tu fais ! L’équipage du Navire de Loto Stellaire débloque l’amélioration [Lumière du Monde de la Dharma], et le nombre de balles de tous les autres éléments ×2",
            "Mon foret est un foret qui perce le ciel ! Lorsque le [Foret de Poisson Dragon] d’Iku Nagae inflige des dégâts, il peut consommer les états [Brûlé] et [Électrocution] pour déclencher une attaque de foudre supplémentaire",
            "Dieu du Ciel, Femme de la Terre, Cœur de l’Humain ! Tenshi Hinanawi débloque l’amélioration [Ciel de Non-Pensée de l’Humanité Entière], infligeant 500 dégâts sismiques supplémentaires chaque fois que la Pierre Clé disparaît",
            "Veux-tu mourir une fois ? La [Voyage de Retour à l’Ailleurs] de Komachi Onozuka déclenche une fois de plus [Faux de la Mort] lors de la collision avec la cible",
        };
        for (int i = 0; i < itemsTextLine200_FR.Length; i++)
        {
            itemsTextDic_FR.Add(200 + i, itemsTextLine200_FR[i]);
        }

        // Skill names are grouped by blank lines, which are not entries, so indexes run on without
        // gaps from 300. A group starts with a doll's base name and then lists its upgrades, e.g.
        // "Poupée Cirno" at 313 followed by 314–316. The array holds 144 names, ending with
        // "Poupée Kokoro Hatano" at 443, which leaves 444 free for the explicit Add after the
        // loops.
        string[] itemsTextLine300_FR = new string[]
        {
            "Poupée de Shanghai",
            "Attaque continue",
            "Couture rapide",

            "Poupée Kaenbyou",
            "Amélioration de capacité",
            "Chariot de chat",
            "Amélioration de vitesse",
            "Pas de flamme",
            "Puissance de feu maximale",

            "Poupée Hong Meiling",
            "Qigong de régulation de la respiration",
            "Poing Ora",
            "Coup de pied fracassant de la montagne arc-en-ciel",

            "Poupée Cirno",
            "Force de la fée de glace",
            "Zéro absolu",
            "Cirno le Brave",

            "Poupée Sanae",
            "Invocation du vent",
            "Omikuji",

            "Poupée Reisen",
            "Médicament Kokushi Musou",
            "Parallaxe fantastique",
            "Marque-page de la lune voilée",

            "Poupée Aya",
            "Enquête journalistique",
            "Vent des Tengu",
            "Voile de Kamaitachi",
            "Jeune fille dieu du vent",

            "Poupée Patchouli",
            "Lumière du dieu du feu",
            "Princesse méduse",
            "Lance d'argent en diamant",
            "Tournesol satellite",
            "Roche de jade",
            "Pierre philosophale",
            "Flamme royale",

            "Poupée Yakumo Yukari",
            "Chen",
            "Yakumo Ran",
            "Téléportation par faille",
            "Tir par faille",
            "Collision de train",

            "Poupée Nitori Kawashiro",
            "Méca Kappa",
            "Unité Kappa KP-03",
            "Surcharge",

            "Poupée Hina Kagiyama",
            "Talisman brisé",
            "Malédiction de malheur",

            "Poupée Suika Ibuki",
            "Géantissement",
            "Hyakki Yagyo (Marche des cent démons)",

            "Poupée Yuuka Kazami",
            "Champ de tournesols",
            "Canon magique",

            "Poupée Youmu Konpaku",
            "Coopération humain-âme",
            "Coup de sabre de l'éternité",
            "Coup de sabre de purification des six sens",

            "Poupée Yuyuko Saigyouji",
            "Lance de mort à motif de papillon de nuit",
            "Eventail de Kashyapa",
            "Papillon de résurrection",

            "Poupée Satori Komeiji",
            "Perception haute vitesse",
            "Lecture des esprits",

            "Poupée Koishi Komeiji",
            "Inconscience",
            "Légende urbaine",
            "Évasion de conscience",

            "Poupée Kanako Yasaka",
            "Pilier divin étendu",
            "Montagne de foi",

            "Poupée Suwako Moriya",
            "La petite grenouille ne craint ni vent ni pluie",
            "Akaguchi Suujin",

            "Poupée Utsuho Reiuji",
            "Dash incontrôlé",
            "Fusion nucléaire",

            "Poupée Eirin Yagokoro",
            "Tir dispersé",
            "Entraînement physique Yagokoro",
            "Élixir de Hourai",

            "Poupée Kaguya Houraisan",
            "Paiement de la facture internet",
            "Immortalité",

            "Poupée Mokou Fujiwara",
            "Vol de l'aile de phénix",
            "Queue de phénix",

            "Poupée Sakuya Izayoi",
            "Saut d'argent",
            "Arrêt du temps",

            "Poupée Remilia Scarlet",
            "Seigneur de la nuit",
            "Lance divine Gungnir",
            "Ville éternelle de la démone écarlate",

            "Poupée Flandre Scarlet",
            "Épée divine Laevatein",
            "Œil démoniaque",
            "Existence quadruple interdite",

            "Poupée du Navire de la Loto Stellaire",
            "Déploiement de l'ancre",
            "Déploiement flottant",
            "Déploiement d'aura",
            "Lumière du monde de Dharma",

            "Poupée Iku Nagae",
            "Robe de plumes du dieu dragon",
            "Foreuse de poisson dragon",
            "Projectile natatoire du palais dragon",

            "Poupée Tenshi Hinanawi",
            "Pierre essentielle de la punition divine",
            "Épée de la non-pensée",
            "Monde de la non-pensée de toute l'humanité",

            "Poupée Komachi Onozuka",
            "Faux de la mort",
            "Retour à l'au-delà",
            "Accélération du travail",
            "Condamnation",
            "Miracle du dieu humain",

            "Explosion de trait M",
            "Brochettes de poulet grillé",
            "Anguille de mer grillée au charbon",
            "Chanson de Mystia",
            "Pied de lapin chanceux - Motif de bonne fortune",
            "Explosion de jalousie - Prière de l'heure Ushi",
            "Récolte abondante - Taro grillé aux feuilles d'automne",
            "Éphémère - Effacement de l'histoire",
            "Éphémère - Création de l'histoire",
            "Possession démoniaque - Recherche bibliographique",
            "Lecture rapide fantastique - Analyse profonde",
            "Malheur - Dissémination de malheur",
            "Dispersion de richesse - Vol à l'étalage",
            "Oubli de suppression",
            "Tasse de cent médicaments",
            "Partenaire - Kume",
            "Partenaire - Mutsumi",
            "Bras d'Oni",

            "Kasen Ibaraki",
            "Identité inconnue",
            "???",
            "???",
            "Kappa Éclaireur",

            "Poupée Kokoro Hatano",
        };
        // Keys come purely from position, so the overrides below at 421 and 444 depend on this
        // array's exact order and length. Inserting a name before position 121 would shift
        // "Brochettes de poulet grillé" off key 421 before that key is overwritten. Any insertion
        // also has to be mirrored at the same position in the 20300 array to keep names and
        // descriptions paired.
        for (int i = 0; i < itemsTextLine300_FR.Length; i++)
        {
            itemsTextDic_FR.Add(300 + i, itemsTextLine300_FR[i]);
        }

        // talkTextDic_FR receives three short entries at 9000–9002 that are not French text,
        // copied with base 9000. The range lies far from every other talk id.
        string[] talksLine9000_FR = new string[]
        {
            "测试测试",
            "一 !",
            "二 !"
        };
        for (int i = 0; i < talksLine9000_FR.Length; i++)
        {
            talkTextDic_FR.Add(9000 + i, talksLine9000_FR[i]);
        }

        // These are the descriptions for the skill names, in the same order and with the same
        // count of 144. The name at key k (300–443) therefore has its description at 20000 + k:
        // 300 pairs with 20300, and 442 ("Kappa Éclaireur") with 20442. As in the name array, the
        // blank lines only group entries and do not add any, so only position decides the key.
        string[] itemsTextLine20300_FR = new string[]
        {
            "Obtenir 2 Poupées de Shanghai, qui attaquent la cible",
            "Après chaque attaque, il y a une certaine probabilité de démarrer immédiatement la prochaine attaque",
            "Augmenter de 1 le nombre de toutes les Poupées de Shanghai obtenues dans le passé et l'avenir",

            "Obtenir 1 Poupée Kaenbyou, qui peut collecter les livres au sol",
            "Augmenter de 1 le nombre de livres portés",
            "Augmenter de 5 le nombre de livres portés",
            "Vitesse de déplacement +10",
            "Vitesse de déplacement +20",
            "Vitesse de déplacement +230",

            "Obtenir 1 Poupée Hong Meiling, qui attaque avec un coup de pied sauté",
            "Attaquer après avoir régulé sa respiration, et les dégâts deviennent 3,0 fois plus élevés",
            "Après chaque attaque, il y a une certaine probabilité de déclencher une attaque de Poing Ora, et les dégâts du Poing Ora augmentent",
            "Chaque Poing Ora accumule de la colère ; quand la colère est pleine, vous pouvez utiliser le Coup de Pied de la Montagne Arc-en-Ciel, infligeant 9,0 fois plus de dégâts et vous projetant largement en arrière",

            "Obtenir 1 Poupée Cirno, qui attaque en lançant des éclats de glace",
            "Modifier la méthode d'attaque en lancer de lances de glace, mais continuer à lancer deux fois plus d'éclats de glace pendant cette période",
            "Accumuler de l'énergie de glace lors de l'attaque ; quand l'énergie de glace est pleine, la Poupée Cirno se transforme en boule de glace et fonce vers la cible",
            "Obtenir 1 Poupée Cirno le Brave",

            "Obtenir 1 Poupée Sanae, qui ne peut pas attaquer mais crée des tornades pour lancer les livres au sol vers la pile de livres",
            "Augmenter de 1 le nombre de livres que la tornade peut transporter",
            "Chaque attaque a 50 % de probabilité de lancer un tirage au sort : Grande Chance - Créer une grande tornade, Chance - Créer une petite tornade supplémentaire, Malchance - Réduire de 1 le nombre de petites tornades créées, Grande Malchance - La Poupée Sanae tombe par terre",

            "Obtenir 1 Poupée Reisen, qui attaque en lançant des balles",
            "Réduire l'intervalle d'attaque de 50 %, et augmenter les dégâts de chaque balle de +1, mais l'attaque vous fait reculer",
            "90 % de probabilité d'esquiver une attaque quand vous êtes attaqué",
            "Passer en mode Vétéran de la Guerre Lunaire : Temps de tir +100 %, annuler l'effet de recul",

            "Obtenir 1 Poupée Aya Shameimaru, qui attaque en lançant des balles de vent",
            "Toutes les 20 attaques, ajouter un point faible à la cible. Cliquer sur le point faible avec la souris inflige de gros dégâts",
            "Quand une attaque touche la cible, il y a une certaine probabilité qu'elle se transforme en Tornade Tengu, qui peut lancer directement les livres vers la destination",
            "Toutes les 5 secondes, effectuer une attaque de plongée rapide sur la cible, infligeant 10,0 fois plus de dégâts",
            "Augmenter de 100 % l'efficacité de toutes les actions de la Poupée Aya",

            "Obtenir 1 Poupée Patchouli, qui attaque en lançant des boules de feu homing",
            "Modifier l'attaque en lancer de grosses boules de feu pour déclencher des explosions de flammes, infligeant 8,0 fois plus de dégâts et appliquant l'effet Brûlé (l'obtention de cette amélioration annule les autres éléments)",
            "Modifier l'attaque en lancer de bulles ; quand les bulles éclatent après avoir infligé des dégâts, elles se divisent en plus de petites bulles qui infligent des dégâts (l'obtention de cette amélioration annule les autres éléments)",
            "Modifier l'attaque en lancer de 3 lances d'argent, infligeant 2,0 fois plus de dégâts (l'obtention de cette amélioration annule les autres éléments)",
            "Modifier l'attaque en invocant 2 Éléments de Bois qui s'entourent mutuellement et déversent continuellement des danmakus (l'obtention de cette amélioration annule les autres éléments)",
            "Faire monter 3 rochers de jade du sol pour attaquer la cible, infligeant 2,0 fois plus de dégâts (l'obtention de cette amélioration annule les autres éléments)",
            "Permettre l'activation simultanée de tous les éléments, et la Pierre des Philosophes lance des danmakus pour assister l'attaque",
            "Pouvoir déclencher la Flamme Royale toutes les 60 secondes, infligeant 400 fois plus de dégâts et appliquant l'effet Brûlé",

            "Obtenir 1 Poupée Yakumo Yukari, qui attaque en lançant des balles violettes",
            "Invoquer un Chen pour foncer sur la cible, infligeant des dégâts continus",
            "Invoquer un Yakumo Ran pour appliquer l'effet Stratège à tout le monde, augmentant les dégâts globaux de 100 %",
            "Utiliser des fentes pour téléporter instantanément la Poupée Kaenbyou, sans avoir à courir aller-retour",
            "Toutes les 4 secondes, invoquer 6 fentes pour effectuer 2 rounds de tir",
            "Toutes les 60 secondes, invoquer un train pour infliger 3 coups successifs à la cible, infligeant 450 fois plus de dégâts",

            "Obtenir 1 Poupée Nitori Kawashiro, qui attaque en lançant des balles d'eau",
            "Améliorer une Poupée Nitori Kawashiro en Méca Kappa",
            "Améliorer une Poupée Nitori Kawashiro en Unité Kappa KP-03",
            "Réduire l'intervalle d'attaque de 50 %, mais l'attaque a une probabilité d'endommager les livres au sol",

            "Obtenir 1 Poupée Hina Kagiyama, dont les attaques appliquent l'effet Malédiction",
            "Augmenter de 100 % la vitesse de collecte de la malchance",
            "Réduire la vitesse de collecte des livres de Marisa",

            "Obtenir 1 Poupée Suika Ibuki, qui attaque en soulevant et en lançant de gros rochers",
            "Une Poupée Suika devient géante ; ses attaques appliquent l'effet Vulnérabilité, et elle peut absorber puis projeter les livres au sol",
            "Une Poupée Suika se divise en 3 petites Poupées Suika, qui n'attaquent pas mais lancent directement les livres au sol vers la pile de livres",

            "Obtenir 1 Poupée Yuuka Kazami, qui attaque en lançant un laser",
            "Planter des tournesols pour récolter de l'énergie solaire et créer continuellement des Lance-Pois pour attaquer",
            "Quand vous êtes attaqué par le Canon Magique de Marisa, contre-attaquer avec un Canon Magique",

            "Obtenir 1 Poupée Youmu Konpaku, qui fonce vers la cible et effectue un coup de sabre",
            "Le Half-Spirit derrière elle peut lancer des danmakus de fleurs de cerisier",
            "Après avoir foncé et touché la cible, ajouter des coups de sabre multiples",
            "Toutes les 60 secondes, appliquer un Coup de Sabre au Sol à la cible touchée, et disperser beaucoup de fleurs de cerisier, appliquant l'effet Vulnérabilité",

            "Obtenir 1 Poupée Yuyuko Saigyouji, qui attaque en lançant des papillons du monde des morts",
            "Lancer un laser violet, accompagné de beaucoup de danmakus de papillons",
            "Ouvrir un éventail pour lancer continuellement beaucoup de danmakus de papillons",
            "Quand elle tombe par terre, ouvrir l'éventail et lancer beaucoup de lasers et de papillons en même temps",

            "Obtenir 1 Poupée Satori Komeiji, dont les attaques ajoutent un point faible. Cliquer sur le point faible avec la souris inflige de gros dégâts",
            "Réduire l'intervalle d'attaque de 50 %",
            "Esquiver toute attaque",

            "Obtenir 1 Poupée Koishi Komeiji, qui effectue des attaques en forme de cœur",
            "La Poupée Koishi Komeiji peut déployer un Domaine d'Inconscience ; toutes les poupées dans la zone ne reçoivent pas de dégâts",
            "Modifier le mode d'attaque en attaques rapides avec un couteau de cuisine",
            "Koishi Komeiji devient abstraite, brandissant sa canne à pêche préférée pour lancer une attaque violente",

            "Obtenir 1 Poupée Kanako Yasaka, qui attaque en lançant des talismans",
            "Équiper immédiatement le Pilier Divin et pouvoir attaquer la cible avec des tirs d'artillerie depuis le ciel",
            "Invoquer des Piliers Divins pour les faire atterrir autour de la scène, augmentant continuellement les dégâts de tous les alliés de 100 %",

            "Obtenir 1 Poupée Suwako Moriya, qui attaque en lançant des balles d'eau",
            "La Poupée Suwako Moriya invoque beaucoup de grenouilles fantômes bleues qui se dirigent vers la cible de toutes parts et explosent quand elles la touchent",
            "Quand le nombre de grenouilles sacrifiées est suffisant, invoquer Akaguchi Suujin pour qu'il regarde la maison de Marisa, appliquant continuellement la Malédiction et attaquant",

            "Obtenir 1 Poupée Utsuho Reiuji, qui attaque en lançant beaucoup de sphères de lumière",
            "Après que la Poupée Utsuho Reiuji surchauffe en tirant, elle déploie des ailes de lumière et fonce autour pour infliger des dégâts, et applique l'effet Brûlé",
            "Modifier le mode d'attaque de la Poupée Utsuho Reiuji en s'attachant à la cible et en déclenchant une petite explosion nucléaire ; un certain temps de récupération est nécessaire après l'explosion",

            "Obtenir 1 Poupée Eirin Yagokoro, qui attaque en lançant des flèches",
            "Augmenter de 100 % le nombre de flèches lancées par la Poupée Eirin Yagokoro",
            "Toutes les poupées peuvent récupérer lentement leur vie",
            "La Poupée Eirin Yagokoro peut secourir les alliés tombés et accélérer leur récupération",

            "Obtenir 1 Poupée Kaguya Houraisan, qui semble peu motivée",
            "La Poupée Kaguya Houraisan devient motivée",
            "La Poupée Kaguya Houraisan ne peut pas mourir",

            "Obtenir 1 Poupée Mokou Fujiwara, qui attaque en lançant des balles de feu",
            "La Poupée Mokou Fujiwara se transforme en Phénix et fonce vers la cible, et applique beaucoup d'effets Brûlé",
            "L'Attaque Aile de Phénix vers le Ciel applique beaucoup d'effets Brûlé et détonne en même temps tous les effets Brûlé sur la cible, infligeant tous les dégâts d'un coup",

            "Obtenir 1 Poupée Sakuya Izayoi, qui attaque en lançant beaucoup de couteaux",
            "La Poupée Sakuya Izayoi invoque beaucoup de couteaux volants, qui se dirigent ensuite vers la cible",
            "Modifier le mode d'attaque de la Poupée Sakuya Izayoi en arrêtant le temps et en plaçant beaucoup de couteaux autour de la cible",

            "Obtenir 1 Poupée Remilia Scarlet, qui attaque en lançant des balles en forme d'aiguille rouge",
            "La Poupée Remilia Scarlet appelle un cercle magique pour invoquer des chauves-souris rouges qui foncent",
            "La Poupée Remilia Scarlet accumule de l'énergie puis lance la Lance Divine Gungnir, infligeant de gros dégâts",
            "La Poupée Remilia Scarlet fonce vers la position de la cible et déclenche une grosse attaque de rayon de lumière ; de la brume rouge commence à apparaître",

            "Obtenir 1 Poupée Flandre Scarlet, qui attaque à courte distance",
            "Modifier l'arme de la Poupée Flandre Scarlet en Laevatein, appliquant l'effet Brûlé",
            "Les attaques de la Poupée Flandre Scarlet peuvent activer automatiquement tous les points faibles",
            "Chaque Poupée Flandre Scarlet sur la scène se divise en 4",

            "Obtenir 1 Poupée du Navire de Loto Stellaire, qui attaque en lançant des danmakus",
            "Ajouter Murasa Minamitsu à l'équipage ; le corps du navire obtient une ancre fantôme, qui peut être lâchée pour attaquer",
            "Ajouter Ichirin Kumoi à l'équipage ; le corps du navire obtient des nuages et des montagnes de nuages, augmentant la fréquence d'attaque",
            "Ajouter Star Sapphire à l'équipage ; le corps du navire peut lancer des lasers en forme d'aiguille pour attaquer",
            "Ajouter Byakuren Hijiri à l'équipage ; le corps du navire obtient une aura et ajoute beaucoup d'attaques de danmakus",

            "Obtenir 1 Poupée Iku Nagae, qui attaque en lançant des sphères électriques",
            "La Poupée Iku Nagae peut invoquer de la foudre pour attaquer la cible, et appliquer l'effet Électrocution",
            "La Poupée Iku Nagae peut transformer sa robe de plumes en foreuse pour effectuer des attaques multiples",
            "La Poupée Iku Nagae peut lancer de la foudre en boule pour infliger des dégâts continus, et appliquer beaucoup d'effets Électrocution",

            "Obtenir 1 Poupée Tenshi Hinanawi, qui attaque en lançant des balles en forme d'aiguille cramoisie",
            "La Poupée Tenshi Hinanawi peut invoquer la Pierre Clé pour la faire tomber, infligeant de gros dégâts ; quand la Pierre Clé est détruite, elle inflige à nouveau de gros dégâts",
            "Modifier le mode d'attaque de la Poupée Tenshi Hinanawi en fonçant vers la cible et en hâchant sauvagement avec l'Épée de Non-Pensée",
            "La Poupée Tenshi Hinanawi accumule de l'énergie pour collecter l'essence de tout le monde, puis invoque un gros rayon de lumière rouge pour attaquer",

            "Obtenir 1 Poupée Komachi Onozuka, qui triche à nouveau",
            "Toutes les 10 secondes, la Poupée Komachi Onozuka brandit une grosse faux de la Mort pour attaquer, appliquant l'effet Vulnérabilité",
            "Toutes les 20 secondes, la Poupée Komachi Onozuka conduit le Bac de la Rivière Sanzu pour foncer vers la cible, infligeant beaucoup de dégâts, appliquant l'effet Vulnérabilité",
            "Réduire le temps de repos de la Poupée Komachi Onozuka ; le temps de recharge de toutes les compétences est réduit de [Niveau de la cible × 10 %]",
            "Repousser Marisa une fois de plus pour déclarer la victoire",

            "Augmenter de 1 le nombre de tornades invoquées",
            "Chaque fois que la Poupée Tenshi Hinanawi hâche la maison avec l'Épée de Non-Pensée, si la maison est en état [Électrocution], la Poupée Tenshi Hinanawi est électrocutée par le courant de la maison. Ça lui procure un peu de plaisir, donc les haches deviennent de plus en plus rapides, mais le courant est consommé (Chaque seconde d'Électrocution réduit le temps de recharge des compétences de 10 %, jusqu'à 80 % maximum)",
            "Consommer des ingrédients (Viande de poulet + Oignon) pour faire des Brochettes de Poulet Grillé et obtenir l'effet [Remplissage] (Dégâts globaux +50 %)",
            "Consommer des ingrédients (Anguille Congre + Champignons) pour faire de l'Anguille Congre Grillée au Charbon et obtenir l'effet [Vue Claire] (Toutes les poupées obtiennent 12 % de chance d'esquive)",
            "Réduire la vitesse d'attaque de Marisa de 50 %",
            "Les clics de souris ont une chance d'infliger des dégâts critiques (Probabilité +5 %), et les dégâts critiques sont augmentés (+10)",
            "Les dégâts sur les points faibles sont augmentés de 20 %",
            "La vie de toutes les poupées est augmentée de 10 %",

            "Toutes les 10 secondes, créer un Domaine d'Éradication de l'Histoire à la position de la souris, durant 5 secondes, qui peut éradiquer les danmakus de Marisa qui le touchent",
            "Après chaque Éradication de l'Histoire, lancer les danmakus éradiqués à la position de la souris, qui peuvent infliger des dégâts à Marisa",
            "Koakuma s'attache à la souris ; chaque fois que vous cliquez sur la maison de Marisa, vous pouvez collecter immédiatement les livres (Nombre de collections +1)",
            "Augmenter de 1 la valeur de tous les livres collectés",
            "Réduire l'efficacité de collecte de Marisa de 10 %",
            "Marisa tombe soudainement malade et reçoit +100 de dégâts par seconde",
            "(Erreur)",
            "Récupérer continuellement sa propre vie, et Attaque +10",
            "Invoquer un grand vautour pour attaquer",
            "Obtenir l'aide d'un Raiju ; les attaques deviennent de la foudre et appliquent l'effet Électrocution",
            "Invoquer l'Éventail d'Ombre Fleuri pour assister le combat. Réunissons-nous à nouveau en un seul !",
            "Kasen fusionne avec le Bras d'Oni pour se transformer en Éventail d'Oni Fleuri. Les attributs et la capacité d'attaque dépendent de plusieurs autres projets d'amélioration. J'ai récupéré mon bras – comment puis-je perdre !",
            "???",
            "???",
            "???",
            "Obtenir l'appui d'une poupée Kappa Éclaireur. Elles n'attaquent pas les ennemis, mais abattent les bouteilles et les Fours de Bagua jetés par Marisa.",
            "Obtenir une poupée Kokoro. Appuie sur [F1] pour contrôler directement la poupée Kokoro et attaquer. Après avoir chargé le pouvoir spirituel, appuie sur [F][Q][E][R] pour lancer des compétences. La poupée Kokoro se renforcera elle-même au fur et à mesure de la progression du niveau",
        };
        // Base 20300 puts entry i at 20300 + i, which is exactly 20000 above its name at 300 + i.
        // The last index, 143, gives 20443.
        for (int i = 0; i < itemsTextLine20300_FR.Length; i++)
        {
            itemsTextDic_FR.Add(20300 + i, itemsTextLine20300_FR[i]);
        }


        // These indexer writes must come after the bulk fill. The indexer replaces a value that
        // already exists, where Add would throw, so 421 and 20421 swap in a new name and
        // description over what the arrays stored. Name 421 changes from "Brochettes de poulet
        // grillé" to "Tamagoyaki". Moving these lines above the loops would instead make the
        // loops' Add calls hit keys that already exist.
        itemsTextDic_FR[421] = "Tamagoyaki";
        itemsTextDic_FR[20421] = "Consommez des ingrédients (Œuf + Oignon vert) pour préparer du Tamagoyaki et obtenir l'état [Réalisé]. (Dégâts globaux +50%)";

        // 20352 and 20351 replace two descriptions from the same group, whose names stay at 352
        // and 351. 20424 replaces the description paired with name 424; the name itself is not
        // changed.
        itemsTextDic_FR[20352] = "Une Suika se divise en de nombreuses mini-Suikas. Elles n'attaquent plus, mais jettent directement les livres au sol dans la pile de livres";
        itemsTextDic_FR[20424] = "Le clic gauche de la souris a une chance d'infliger des dégâts critiques (Taux de critique +10%), et les dégâts critiques sont augmentés (+10)";
        // 444 and 20444 use Add rather than the indexer because the arrays stop at 443 and 20443.
        // These two calls extend the name/description pairing by one more id. Either would throw
        // if its array gained an entry and already occupied that key.
        itemsTextDic_FR.Add(444, "Collection automatique");
        itemsTextDic_FR.Add(20444, "Lorsque les ingrédients disparaissent, ils sont collectés automatiquement");
        // 20315 is the description paired with name 315. Writing it here replaces the loop's text
        // at that key, just as 20346 below does for the description paired with name 346.
        itemsTextDic_FR[20315] = "Attaque pour accumuler de l'énergie de glace. Lorsqu'elle est pleine, la poupée Cirno se transforme en boule de glace et charge en avant, libérant un brouillard de glace à l'emplacement cible et appliquant Vulnérable.";
        itemsTextDic_FR[20351] = "Une Suika devient géante, et ses attaques peuvent appliquer Vulnérable.";
        itemsTextDic_FR[20346] = "Intervalle d'attaque réduit de 50%";


        // talkTextDic_FR
        string[] tal = new string[] { "",

            // Segment 1: Intro
            "Cliquez sur la maison d’Alice pour démarrer le tutoriel.",

            // Segment 2: Features of Meeting floor
            "Ceci est l’écran de la réunion tactique. Ici, vous pouvez sélectionner et activer différentes projets pour obtenir des effets de soutien. Les projets de la réunion doivent être débloqués en progressant dans les stades pendant le jeu ; pour l’instant, passons directement au jeu.",
            
            // Segment 3: Guide to first stage
            "Bienvenue au seuil de la maison de Marisa! Marisa, qui se cache à l’intérieur, a rendu Alice — venue récupérer ses livres — furieuse. Aidez Alice à retrouver ses livres ensemble!",
            
            "Chaque fois que vous cliquez sur la maison de Marisa avec le bouton gauche de la souris, vous infligez des dégâts et faites tomber des livres.",
            
            "Bien joué! Vous avez réussi à faire cracher un livre à Marisa. Mais les dégâts causés par les clics sont très limités. Cliquez sur Alice pour voir si elle a une solution.",
            
            "Alice a apporté ses Poupées de Shanghai (Shanghai Dolls). Ces poupées attaquent automatiquement — désormais, vous pouvez vous détendre!",

            "Cependant, le nombre actuel de poupées est insuffisant pour récupérer tous les livres. Cliquez à nouveau sur Alice pour tenter de invoquer plus de poupées à l’aide.",
            
            "Dans les options de dialogue d’Alice, vous pouvez cliquer sur des projets pour produire plus de poupées. Mais manifestement, vous n’avez pas assez de ressources (livres) pour les fabriquer. Vérifiez le coin supérieur gauche de l’écran — vous pouvez voir le nombre de vos ressources ici.",
            
            "Voyez-vous l’enveloppe à côté d’Alice? C’est un partenaire convoqué par Alice pour nous soutenir. Tout le monde semble mécontent de ce que Marisa ait volé les livres. Cliquez sur l’enveloppe pour découvrir qui c’est!",
            
            "Kaenbyou Rin a apporté ses Poupées Kaenbyou Rin (Kaenbyou Rin Dolls). Ces poupées collectent les livres éparpillés sur le sol et les convertissent en ressources. Cliquer sur les Poupées Kaenbyou Rin accélère leur travail — désormais, vous aurez assez de ressources pour produire plus de poupées! Il semble y avoir d’autres enveloppes, alors dépêchez-vous de les vérifier.",
            
            "Hong Meiling est venue nous aider — nous sommes sauvés! Vous pouvez convertir les Poupées de Shanghai en poupées d’autres personnages. Ces poupées ont généralement des capacités plus fortes que les Poupées de Shanghai. Lorsque vous manquerez de Poupées de Shanghai, n’oubliez pas d’aller chez Alice pour en produire plus.",
            
            // Segment 4: Guide to boss stage
            "Avez-vous remarqué la barre de progression en haut de l’écran? Lorsque trop de livres abattus s’accumulent sur le sol, la barre de progression commence à se remplir. Marisa ne vous laissera pas prendre autant de livres — quand la barre est pleine, elle sortira en personne pour récupérer les livres, et c’est alors que le combat contre le BOSS démarre.",
            
            "Essayez d’améliorer la puissance de combat des poupées pour accumuler assez de livres sur le sol et attirer Marisa. Pendant ce temps, vous pouvez maintenir le bouton droit de la souris pour déplacer la caméra, et utiliser la molette de la souris pour zoomer ou dézoomer.",
            
            "Marisa a enfin cédé et est apparue! C’est votre chance — bats-la maintenant!",
            
            "Il semble que la résistance de Marisa soit plus forte que prévu, et certaines de nos poupées sont endommagées. Mais ne vous inquiétez pas — ces poupées fonctionnent grâce à la magie d’Alice, donc elles se rétabliront toutes seules avec un peu de temps. Marisa n’a aucune chance!",
            
            "Marisa a fui! Mais elle est rentrée dans sa maison. C’est dommage de ne pas l’avoir vaincue, mais ne désespérez pas — nous avons récupéré les étoiles (ressources) qu’elle a laissées en fuyant. Utilisez ces étoiles magiques pour améliorer vos poupées!",
            
            // Segment 5: Guide to Akyuu treasury / continuous rewards
            "Nous entrons maintenant dans un nouveau stade. Dans ce nouveau stade, nous obtiendrons plus de soutien. Cliquez sur ces enveloppes pour accueillir de nouveaux partenaires! Par ailleurs, vérifiez sur la gauche ce qu’Akyu peut faire pour vous aider.",
            
            "Akyu est en charge de consigner cette opération. Ici, vous pouvez voir l’efficacité d’attaque de chacun et l’efficacité de récupération des livres.",
            
            // Segment 6: Retreat mechanic and difficulty
            "Un point important à noter : à partir du 2ème stade, la rusée Marisa commence à récupérer les livres en continu. Plus vous tardez dans un stade, plus la vitesse de récupération de Marisa augmente.",
            
            "Soyez prudent — si votre vitesse de récupération des livres ne rattrape pas celle de Marisa, l’opération se terminera généralement par un échec. Dans ce cas, cliquez sur le bouton de Retraite (Retreat) en haut de l’écran pour retourner chez Alice, réorganiser la réunion tactique et préparer une nouvelle attaque.",

            "Le tutoriel s’achève ici. Nous avons déjà perdu beaucoup de temps — rentrons en arrière d’abord, puis essayons à nouveau.",
            
            "Chaque fois que vous accédez avec succès à un nouveau stade pour la première fois, vous gagnez définitivement 1 Point de Réunion. Distribuez-le judicieusement pour renforcer vos poupées. Vous pouvez appuyer sur la touche [TAB] à tout moment pour ouvrir le contenu de la réunion."};
        // tal[0] is an empty placeholder so that array index equals key. The loop starts at 1,
        // giving keys 1–22 for the 22 tutorial sentences. Starting at 0 would call Add(0, "")
        // while key 0 already holds the end-of-demo message, which a Dictionary rejects with an
        // exception.
        for (int i = 1; i < tal.Length; i++)
        {
            // Keys 1–22 are still free here, since the only non-negative talk keys added earlier
            // are 0 and 9000–9002.
            talkTextDic_FR.Add(i, tal[i]);
        }
    }
    #endregion

}
