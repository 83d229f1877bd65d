/*
 * Fills three integer-keyed German string tables held as fields of the partial TextManager: short
 * system labels, item and upgrade texts, and dialogue lines. GetDataByDE first replaces each table
 * with an empty Dictionary and then fills it in three ways: single Add calls, for loops that store
 * a string array under keys of the form base plus array index, and a closing group of indexer
 * writes that overwrite entries the loops already stored. Dictionary.Add throws ArgumentException
 * on a repeated key, so the key blocks shown here never overlap within one table. The overwrites
 * only take effect because they run after the loops that first fill those keys.
 */
using System.Collections.Generic;


public partial class TextManager : ManagerBase<TextManager>
{
    /// <summary>
    /// Builds all German text in one call and returns nothing; callers read the three fields
    /// afterwards. The fields are reassigned before any Add, so a second call rebuilds the tables
    /// from empty instead of throwing on keys left by the first call. If an Add throws on a
    /// duplicate key, the method stops partway and the tables stay partly filled.
    /// </summary>
    public void GetDataByDE()
    {
        // System table layout: -100 to -118 for numerals and a few button captions, 0 to 19 for
        // menu and settings captions, 50 and 51 for two more labels, and 200 to 229 for the names
        // of the item set whose descriptions are stored in the items table.
        systemTextDic_DE = new Dictionary<int, string>();
        // Items table blocks, each filled as base plus array index: 0 to 10 status names, 100 to
        // 142 character names, 200 to 229 item descriptions, 300 to 443 purchasable names plus an
        // extra 444, 10000 to 10010 status descriptions, and 20300 to 20443 purchasable
        // descriptions plus an extra 20444. The gaps between blocks let an array grow before its
        // keys reach the next block.
        itemsTextDic_DE = new Dictionary<int, string>();
        // Dialogue table keys: 0 for a closing message, 1 to 22 for tutorial lines, negative runs
        // for control hints, names, story lines and tutorial prompts, and 9000 to 9002 for a
        // three-entry block. Several negative numbers also appear in the system table with
        // different text, so each lookup has to use the right table.
        talkTextDic_DE = new Dictionary<int, string>();
        // Keys -100 to -115 hold the Roman numerals one to sixteen: numeral n sits at key -(99 +
        // n). For n = 1 that gives -100 and "I"; for n = 5 it gives -104 and "V"; for n = 16 it
        // gives -115 and "XVI".
        systemTextDic_DE.Add(-100, "I");
        systemTextDic_DE.Add(-101, "II");
        systemTextDic_DE.Add(-102, "III");
        systemTextDic_DE.Add(-103, "IV");
        systemTextDic_DE.Add(-104, "V");
        systemTextDic_DE.Add(-105, "VI");
        systemTextDic_DE.Add(-106, "VII");
        systemTextDic_DE.Add(-107, "VIII");
        systemTextDic_DE.Add(-108, "IX");
        systemTextDic_DE.Add(-109, "X");
        systemTextDic_DE.Add(-110, "XI");
        systemTextDic_DE.Add(-111, "XII");
        systemTextDic_DE.Add(-112, "XIII");
        systemTextDic_DE.Add(-113, "XIV");
        systemTextDic_DE.Add(-114, "XV");
        systemTextDic_DE.Add(-115, "XVI");
        // The negative run continues past the numerals with three captions at -116 to -118. A
        // seventeenth numeral could not take -116, because that key is already used and Add would
        // throw.
        systemTextDic_DE.Add(-116, "Verteidigungsmodus");
        systemTextDic_DE.Add(-117, "Zur Wunschliste hinzufügen");
        systemTextDic_DE.Add(-118, "Rückzug");
        // Keys 0 to 19 form one contiguous block of menu and settings captions. Lookup by key does
        // not depend on the order of the Add calls, so mixing negative and non-negative blocks has
        // no effect on reads.
        systemTextDic_DE.Add(0, "Neues Spiel");
        systemTextDic_DE.Add(1, "Spiel fortsetzen");
        systemTextDic_DE.Add(2, "Global");
        systemTextDic_DE.Add(3, "Musik");
        systemTextDic_DE.Add(4, "Soundeffekte");
        systemTextDic_DE.Add(5, "Puppenlaute");
        systemTextDic_DE.Add(6, "Stumm schalten, wenn der Bildschirm minimiert wird");
        systemTextDic_DE.Add(7, "Intervall für automatische Speicherung");
        systemTextDic_DE.Add(8, "Danmaku-Transparenz");
        systemTextDic_DE.Add(9, "Ziegeschwindigkeit");
        systemTextDic_DE.Add(10, "Mäusegröße");
        systemTextDic_DE.Add(11, "Mauseffekte");
        systemTextDic_DE.Add(12, "Buchtransparenz");
        systemTextDic_DE.Add(13, "Bildschirmerschütterung");
        systemTextDic_DE.Add(14, "Bildschirmeffekte");
        systemTextDic_DE.Add(15, "Sprache");
        systemTextDic_DE.Add(16, "Vollbildmodus");
        systemTextDic_DE.Add(17, "Kokoros Pop-up-Erinnerung");
        // The value ends in a line break, so any text a caller appends after it starts on the next
        // line.
        systemTextDic_DE.Add(18, "Höchster Rekord:\n");
        systemTextDic_DE.Add(19, "Möchten Sie das Spiel verlassen?");

        // Keys 20 to 49 are unused in this table, so the settings block can grow into that gap
        // with plain Add calls before it reaches these two labels.
        systemTextDic_DE.Add(50, "Schäden");
        systemTextDic_DE.Add(51, "Rückgabe");

        // Specific dialogue
        talkTextDic_DE.Add(-2, "[F2] Erinnerung schließen\n[Rechte Maustaste] bewegt die Kamera\n[Mausrad] zoomt die Kamera\n[TAB] öffnet den Sitzungsbildschirm\n[H] Enzyklopädie öffnen");
        // Key -1 is added after -2. Only uniqueness matters here, not the order of the calls.
        talkTextDic_DE.Add(-1, "Das Spiel wird gespeichert. Schließen Sie das Spiel nicht\n");
        // Keys -3 to -5 hold full character names for dialogue. "Alice Margatroid" is also stored
        // at items key 100, so changing that name means editing both entries.
        talkTextDic_DE.Add(-3, "Alice Margatroid");
        talkTextDic_DE.Add(-4, "Marisa Kirisame");
        talkTextDic_DE.Add(-5, "Reimu Hakurei");
        // The double line breaks split this one value into paragraphs; the whole text is still a
        // single entry under key -6.
        talkTextDic_DE.Add(-6, "Fan-made abgeleitete Arbeit von Touhou Project\n\nBasierend auf Touhou Project von Team Shanghai Alice / ZUN");
        // Each hint is a bracketed key followed by its action, and single line breaks separate
        // them so the entry shows one hint per line.
        talkTextDic_DE.Add(-7, "[F1] Kokoro-Puppe steuern / Steuerung abbrechen\n[W/A/S/D] Bewegen\n[Linke Maustaste] Attacke / Combo. Der letzte Treffer lässt grüne B-Punkte fallen, um deine eigene spirituelle Kraft aufzuladen\n[Leertaste] Dash und jede Attacke ausweichen");
        // Entries -8 and -9 use the same layout: each covers two skill keys in one value, split by
        // one line break, and gives the spiritual-power cost inside the text.
        talkTextDic_DE.Add(-8, "[F] 80 spirituelle Kraft verbrauchen, um den [Freude] Masken-Zustand zu aktivieren. Deine Schäden und die aller Puppen steigern sich um 100%, und deine Angriffsgeschwindigkeit steigert sich ebenfalls. Beim Dashing freischalte die Wütende Kikyo-Maske, um Schäden zuzufügen und weiter zu dashnen.\n[Q] 15 spirituelle Kraft verbrauchen, um den [Wut] Masken-Zustand zu aktivieren. Während des Zustands, nachdem du die normale Angriffskombo bis zur Endphase abgeschlossen hast, kannst du eine zusätzliche spezielle 4. Combo auslösen - Fliegende Schwertlicht.");
        talkTextDic_DE.Add(-9, "[E] 30 spirituelle Kraft verbrauchen, um den [Trauer] Masken-Zustand zu aktivieren. Einen Schild während des Zustands deployen. Alle Puppen im Schildbereich sind immun gegen alle Schäden, und der Schild kann alle Marisas Kugeln zerstören, die er berührt.\n[R] 35 spirituelle Kraft verbrauchen, um den [Vergnügen] Masken-Zustand zu aktivieren. Ändere deinen Angriff in schnelle Mehrfachschläge, die massive Schäden zufügen, während du Marisas Aktionen unterbrechen und sie betäuben.");
        talkTextDic_DE.Add(-10, "Versteckten Charakter freischalten\n");
        talkTextDic_DE.Add(-11, "Eine Schaufel erhalten; sie scheint in weichen Gebieten graben zu können");
        talkTextDic_DE.Add(-12, "Die Verfluchte Puppe hat eine Puppe verflucht. Diese Puppe wurde zerlegt, und dir wurden die entsprechende Anzahl an Shanghai-Puppen zurückgegeben");
        talkTextDic_DE.Add(-13, "Deine Blumen haben einen seltenen Besucher angezogen");
        talkTextDic_DE.Add(-14, "Ein Kälteschauer läuft dir den Rücken hinunter…… Die verwesene Villa scheint den Armengeist anzuziehen. Du solltest ihn treffen, sobald du den Kampf beginnst");

        // The value ends with a space after the play-time label, so a time a caller appends stays
        // on the same line.
        talkTextDic_DE.Add(-15, "Marisa hat für ihre Taten bezahlt, und alle Bücher wurden zurückerobert\n\n\nDu hast das Spiel abgeschlossen, danke fürs Spielen!\n\n\nSpielzeit ");
        // The leading run of line breaks pushes this block down when it is shown after -15. The
        // divider dashes and the blank lines between headings are part of the string, not produced
        // by code.
        talkTextDic_DE.Add(-16, "\n\n\n\n\n—————————Produktionsmannschaft—————————\n\n\nKunst\n\nLumen Brush\n\n\n\nProgrammierung\n\nKestrel Code\n\n\n\nMusik\n\nHarbor Tone Ensemble\n\nQuill Note");

        talkTextDic_DE.Add(-17, "Ein beobachtender Nachtspatz ist neugierig, was hier vorgeht. Sie hält es vielleicht für eine Art Fest und hat sich bereits unten platziert");
        talkTextDic_DE.Add(-18, "Schwächen sind am Haus von Marisa erschienen. Durch Klicken auf diese Schwächen kannst du sofort massive Schäden zufügen");
        talkTextDic_DE.Add(-19, "Warum sind hier noch Menschen! Nein!");
        talkTextDic_DE.Add(-20, "Wo ist dieser Ort……");
        talkTextDic_DE.Add(-21, "Richtig……\nDas scheint ein anderes Spiel zu sein……");
        talkTextDic_DE.Add(-22, "Mein Name ist Kokoro! Der Masken-Geist, der alle Emotionen kontrolliert!\nSo sollte ich mich vorstellen……");
        talkTextDic_DE.Add(-23, "Richtig…… Das ist ein Crossover!\nAuf jeden Fall, weil [Marisa! Gib das Buch zurück!] mit [Touhou Blooming Soul] zusammengearbeitet hat, bin ich hier erschienen……");
        talkTextDic_DE.Add(-24, "Und auf dem Weg hierher habe ich meine Hoffnungsmaske wieder verloren……\nOhne sie zu finden, kann ich nicht zurückgehen……");
        talkTextDic_DE.Add(-25, "Hier scheinen viele hoffnungsvolle Menschen zu sein……\nGib mir deine Hoffnung!");

        talkTextDic_DE.Add(-26, "Seltsame Person……\nAber du sagst, du willst meine Hoffnung nehmen? Interessant. Ich werde nicht einfach tatenlos zusehen!");

        // After -26 the keys jump to -86. Keys -27 to -85 are unused here, so the hint block from
        // -86 to -99 is separate from the story lines.
        talkTextDic_DE.Add(-86, "Die Flaschen und Bagua-Öfen, die Marisa wirft, können mit einem Mausklick zerstört und gestoppt werden");
        talkTextDic_DE.Add(-87, "Willkommen am Ort der Buchrückgabe von Marisa! Heute ist jeder voller Elan, entschlossen, Marisa alle Bücher zurückzuerobern!");
        talkTextDic_DE.Add(-88, "Anscheinend wollen neue Partner beitreten. Überprüfe den Umschlag in der Szene");
        talkTextDic_DE.Add(-89, "Das arme blonde Mädchen widersteht noch immer hartnäckig! Diese gerechte Tengu-Journalistin rät dir, herauszukommen und sich zu ergeben!");
        talkTextDic_DE.Add(-90, "Vergiss nicht, mit der rechten Maustaste die Kamera zu bewegen oder mit dem Mausrad die Sicht zu erweitern, um die Situation besser zu überblicken");
        // Hint texts -86 to -99 are stored one per key with no shared array, so adding a hint only
        // needs a new unused negative key.
        talkTextDic_DE.Add(-91, "Längst stuck? Versuche, zurückzuweichen und bessere Teamoptionen einzustellen — ein erneuter Versuch könnte einfacher sein");
        talkTextDic_DE.Add(-92, "Das Autosave-Intervall kann oben rechts am Bildschirm angepasst werden");
        talkTextDic_DE.Add(-93, "Kannst du Remilias roten Bildschirmeffekt nicht ertragen? Du kannst die Option [Bildschirmeffekte] oben rechts deaktivieren");
        talkTextDic_DE.Add(-94, "Einstellungen wie Buchtransparenz und Projektiltransparenz können oben rechts am Bildschirm angepasst werden");
        talkTextDic_DE.Add(-95, "Verteile die Puppenressourcen klug — Charaktere, die später auftauchen, sind stärker");
        talkTextDic_DE.Add(-96, "Bilanciere die Koordination zwischen den Puppen. Wenn die Heilung den zugefügten Schaden übersteigt, stockt der Fortschritt");
        talkTextDic_DE.Add(-97, "Bleibst du zu lange in einer Phase, steigert sich Marisas Heilungseffizienz stetig — verstärken wir die Feuerkraft!");
        talkTextDic_DE.Add(-98, "Du kannst vor Abschluss des Tutorials nicht zurückweichen. Halte noch ein bisschen durch!");
        talkTextDic_DE.Add(-99, "Es ist nicht empfehlenswert, zu viele Kaenbyou-Puppen zu bauen; sonst ist der Levelfortschritt schwer fortsetzbar. Der Levelfortschritt hängt von der Anzahl der um das Haus verstreuten Bücher ab.");
        // Keys -111 to -118 hold a scripted exchange. The same numbers hold other text in the
        // system table, but the two dictionaries are separate, so there is no collision.
        talkTextDic_DE.Add(-111, "Marisa! Wann gibst du endlich die ausgeliehenen Bücher zurück! Sei nicht schweigsam! Ich weiß, du bist zu Hause!");
        talkTextDic_DE.Add(-112, "Was ist schon schlimm daran, sie ein bisschen länger zu behalten? Ich gebe sie dir zurück, wenn ich alt bin.");
        // The countdown spacing is built into the string, so its layout comes from the text
        // itself.
        talkTextDic_DE.Add(-113, "Wieder diese Entschuldigung! Zwinge mich nicht, zu handeln!\n3……      2……      1……");
        talkTextDic_DE.Add(-114, "…… ……");
        talkTextDic_DE.Add(-115, "Reimu! Das ist ein Incident!");
        talkTextDic_DE.Add(-116, "Was macht ihr denn alle hier versammelt! Zerstreut euch! Zerstreut euch!");
        talkTextDic_DE.Add(-117, "Betest du? Hast du noch etwas zu sagen!");
        talkTextDic_DE.Add(-118, "Nichts mehr zu sagen. Handele schnell.");

        // Keys -100 to -110 fill the gap between -99 and -111 with tutorial prompts, so the
        // dialogue table's negative keys run without holes from -86 down to -118.
        talkTextDic_DE.Add(-100, "Klicken Sie auf Marisas Haus");
        talkTextDic_DE.Add(-101, "Klicken Sie, um Alice zu entsperren");
        talkTextDic_DE.Add(-102, "Klicken Sie, um die Funktionsoptionen von Alice anzuzeigen");
        talkTextDic_DE.Add(-103, "Klicken Sie auf den Umschlag, um Kaenbyou zu entsperren");
        talkTextDic_DE.Add(-104, "Klicken Sie auf den Umschlag, um Hong Meiling zu entsperren");
        talkTextDic_DE.Add(-105, "Klicken Sie auf die Level-Fortschrittsleiste oben");
        talkTextDic_DE.Add(-106, "Erstellen Sie Hong-Meiling-Puppen oder Cirno-Puppen, um die Kampfkraft zu steigern und die Fortschrittsleiste voranzubringen（die Fortschrittsleiste hängt von der Anzahl der verstreuten Bücher um das Haus ab）");
        talkTextDic_DE.Add(-107, "Stoßen Sie Marisa zurück");
        talkTextDic_DE.Add(-108, "Klicken Sie auf Akyuu links, um die Angriffs- und Sammlungseffizienz der Puppen anzuzeigen");
        talkTextDic_DE.Add(-109, "Klicken Sie auf Rückzug oben, um neu zu starten");
        // -110 is a heading: a title, a line of underscores and a trailing break, so text appended
        // after it starts below the rule.
        talkTextDic_DE.Add(-110, "Einsteigerleitfaden\n________________________________\n");

        // Key 0 is filled here. For this reason the tutorial loop at the end of the method starts
        // its index at 1 instead of 0.
        talkTextDic_DE.Add(0, "Die Demo-Version des Spiels ist beendet. Vielen Dank für Ihre Teilnahme am Test!\n\nDas Spiel soll Ende November veröffentlicht werden, und zu diesem Zeitpunkt stehen mehr Charaktere und Funktionen zur Verfügung.\n\nWenn Ihnen unser Spiel gefällt, können Sie uns unterstützen, indem Sie auf die Schaltfläche oben klicken und das Spiel zu Ihrer Wunschliste hinzufügen.");

        // Items
        // Item name
        itemsTextDic_DE.Add(0, "Verbrennung");
        // Status names use keys 0 to 10. Their descriptions do not sit next to them but at 10000
        // plus the same key, filled by the loop just below.
        itemsTextDic_DE.Add(1, "Elektroschock");
        itemsTextDic_DE.Add(2, "Strateg");
        itemsTextDic_DE.Add(3, "Onbashira");
        itemsTextDic_DE.Add(4, "Rote Nebel");
        itemsTextDic_DE.Add(5, "Anfälligkeit");
        itemsTextDic_DE.Add(6, "Geisterhaft");
        itemsTextDic_DE.Add(7, "Fluch");
        itemsTextDic_DE.Add(8, "Sättigung");
        itemsTextDic_DE.Add(9, "Sehverstärkung");
        itemsTextDic_DE.Add(10, "Drachenkugel");
        // Status descriptions pair with the names above by position: the name at key i reads its
        // text from 10000 + i. For example, the name at key 4 gets its description from key 10004,
        // which is index 4 of this array. The array must keep the same order and the same length
        // as the name Add calls.
        string[] statusEffectsName_DE = new string[] {"Ständig 1 Schadenspunkt erleiden", "Ständig 2 Schadenspunkt erleiden", "Globale Schäden um 100% erhöht" , "Globale Schäden um 100% erhöht", "Globale Schäden um 200% erhöht", "Erlebte Schäden um 50% erhöht", "Erlebte Schäden um 50% erhöht", "Erlebte Schäden um 100% erhöht", "Globale Schäden um 50% erhöht", "Alle Puppen erhalten 12% Ausweichchance", "Globale Schäden um 100% erhöht"};
        // Eleven elements give keys 10000 to 10010. The loop bound comes from the array length, so
        // a new status only needs a name Add and one matching element appended here.
        for (int i = 0; i < statusEffectsName_DE.Length; i++)
        {
            // The base of 10000 keeps this block well clear of every other block in the items
            // table.
            itemsTextDic_DE.Add(10000 + i, statusEffectsName_DE[i]);
        }
        // Character names go to keys 100 + i, so the 43 names fill 100 to 142. A 101st name would
        // reach key 200 and make the later description loop throw on its first Add.
        string[] dollsName_DE = new string[] { "Alice Margatroid", "Rin Kaenbyou", "Hong Meiling", "Cirno", "Sanae Kochiya", "Reisen Udongein Inaba", "Aya Shameimaru", "Patchouli Knowledge", "Yukari Yakumo", "Nitori Kawashiro", "Hina Kagiyama", "Suika Ibuki", "Yuuka Kazami", "Youmu Konpaku", "Yuyuko Saigyouji", "Satori Komeiji", "Koishi Komeiji", "Kanako Yasaka", "Suwako Moriya", "Utsuho Reiuji", "Eirin Yagokoro", "Kaguya Houraisan", "Mokou Fujiwara", "Sakuya Izayoi", "Remilia Scarlet", "Flandre Scarlet", "Myourenji-Tempel", "Iku Nagae", "Tenshi Hinanawi", "Komachi Onozuka", "Eiki Shiki", "Mystia Lorelei", "Tewi Inaba", "Parsee Mizuhashi", "Shizuha Aki & Minoriko Aki", "Keine Kamishirasawa", "Koakuma", "Kosuzu Motoori", "Shion Yorigami & Jyoon Yorigami", "Rin Satsuki", "Kasen Ibaraki", "Nue Houjuu" , "Kokoro Hatano"};
        for (int i = 0; i < dollsName_DE.Length; i++)
        {
            // Index order is the key order: the first name lands on 100 and the last on 142.
            // Inserting a name in the middle moves every later key by one.
            itemsTextDic_DE.Add(100 + i,dollsName_DE[i]);
        }
        // Thirty item names whose descriptions follow below. Index i of this array pairs with
        // index i of the description array.
        string[] itemsName_DE = new string[] { "Puppenarmee" , "Hölzerner Zug", "Goldener Geist", "Cirno der Tapfere", "Glückszettel", "Erweiterter Magazin" , "Kamaitachi (Winddämon mit Klingen)", "Weiser der Bibliothek", "Schatz des Weisen", "Intelligentes Sicherheitsproduktionssystem", "Pechhafte Blondine", "Exzessives Trinken des Säufers", "Maschinengewehrsojabohrer", "Geisterhaus", "Seele unter dem Kirschbaum", "Spähen durch die Türspalte", "Die jüngere Schwester sieht seltsam aus", "Heiliger Alter Schlachtplatz", "Gott der Steinfrosch", "Kontrollierte Kernfusion", "Rette mich! Eirin!", "Arbeite! Prinzessin!", "Verdammt, ich bekämpfe dich bis zum Ende!", "Schwarze Willenskraft", "Majestätischer Nachtherr", "Es gibt mehr unartige Kinder", "Hohe Energie voraus!", "Scharlachrote Federkleidedrill", "Hisouten der gesamten Menschheit", "Tagesausflug zum Sanzu Fluss"};
        for(int i = 0;i<itemsName_DE.Length;i++)
        {
            // These names go into the system table at 200 + i, not into the items table. The
            // descriptions below use the same numbers, 200 to 229, in the items table, so one key
            // reaches either the name or the text depending on which table is read.
            systemTextDic_DE.Add(200 + i, itemsName_DE[i]);
        }
        // Item description
        string[] itemsDescribe_DE = new string[]
        {
"Anfängliche Anzahl der Shanghai-Puppen +3, und die Combo-Wahrscheinlichkeit der Shanghai-Puppen um 30% erhöht",
"Anfängliche Anzahl der Kaenbyou-Puppen +3, und der erste Klick auf das Haus fügt 100 Schaden zu",
"Die Rückstreckungsdistanz des Sprungkicks der Hong-Meiling-Puppe um 70% verringert, und eine zusätzliche 30%-ige Wahrscheinlichkeit, [Ora-Punch] auszulösen. Kein besonderer Grund – einfach, weil du sie geärgert hast",
"Cirno entsperrt das Upgrade [Tapfere Cirno]. Die Anzahl der Eisspitzen aller Cirno-Puppen ×2,0. Wäre es die Tapfere Cirno, würde sie das definitiv so tun",
"Die Sanae-Puppe zieht keine „Unglücks-Lose“ oder „Große Unglücks-Lose“ mehr, da sie diese nutzlosen Müll-Lose direkt wegwirft",
"Die Anzahl der Kugeln der Reisen-Puppe ×3,0, Rückstoß aufgehoben, und die Kugeln beginnen zu streuen – ich vermute, sie schießt sogar Suppositorien",
"Der [Kamaitachi-Schleier] von Aya Shameimaru kann Wirbelstürme erzeugen, was cool ist, und Bücher zudem weiter werfen. Gleichzeitig die Auslöseintervalle des [Kamaitachi-Schleiers] um 50% verringert",
"Nachdem sie das Tor der Wahrheit gesehen und den Preis bezahlt hat, entsperrt Patchouli das Upgrade [Philosophenstein]",
"Yakumo Yukari öffnet ihren Schatz der Weisheit; die Dauer des [Spaltenschusses] der Yakumo-Yukari-Puppe um 100% verlängert, aber es scheint noch nicht genug, um sie zu zwingen, ihr Welt-zerstörendes Noble Phantasm zu verwenden",
"Nitori Kawashiro entsperrt das Upgrade [Überlastung], und der KP-03 kann schwebende Kanonen beschwören, um den Angriff zu unterstützen",
"Der [Unglücksfluch] der Hina-Kagiyama-Puppe kann Marisa daran hindern, mehr Bücher zu sammeln",
"Die riesige Suika-Puppe kann 50% der von Marisa gesammelten Bücher verschlucken und einen Teil davon in den Buchhaufen erbrechen – nach dem Waschen sind sie noch nutzbar",
"Yuuka kann automatisch Sonnenenergie sammeln, um Erbsenwerfer zu pflanzen. Die Anzahl der von Erbsenwerfern abgefeuerten Kugeln +3. Es gibt zwar keine Zombies zu bekämpfen, aber diesmal schießen sie auf das Haus",
"Jeder Dash-Treffer der Youmu-Puppe auf das Ziel vergibt den Zustand „Verhaunt“, wodurch der vom Ziel empfangene Schaden um 50% erhöht wird – auch wenn Youmu selbst diese Geister fürchtet",
"Spricht der Leichnam? Yuyuko entsperrt das Upgrade [Wiederbelebungsschmetterling], und die Anzahl der Schmetterlinge anderer Fähigkeiten ×2",
"Zeig mir, wer noch Bücher stehlen will! Satori Komeiji ist dem Haus von Marisa näher gekommen. Jeder Angriff vergibt einen zusätzlichen Schwachpunkt",
"Die Koishi-Komeiji-Puppe entsperrt das Upgrade [Bewusstseinsausbruch]; die Synchronisation übersteigt 400%, Koishi Komeiji neu gestartet!",
"Der Schadenboost der [Gebetberg] von Kanako auf 200% erhöht. Lady Kanako, warum siehst du nur zu!",
"Wenn die Anzahl der Suwako-Moriya-Puppen 4 erreicht, kann [Der Kleine Frosch fürchtet weder Wind noch Regen] eine Stein-Froschgott-Statue beschwören, wodurch mehr Frösche beschworen werden (200%) – sehr gewalttätig",
"Utsuho Reiuji, Zieleliminierung! Wenn die Utsuho-Reiuji-Puppe [Kernfusion] nutzt, wirft sie stattdessen eine Atombombe und stoppt ihre anderen Angriffe nicht mehr",
"Eirin! Eirin! Eirin Yagokoro entsperrt das Upgrade [Hourai-Elixier], und die Anzahl der Pfeile ×2",
"Kaguya beschließt, von ihrer Familie abhängig zu werden zu hören und tritt in der Form eines „Teilzeitkriegers“ in den Kampf. Die Kaguya-Puppe kann nun ohne [Internet-Rechnungszahlung] aktiviert werden",
"Mokou scheint die Geduld verloren zu haben. Mokou entsperrt das Upgrade [Phönixschwanz], und der Phönixflügel-Himmelsflug kann eine massive Menge des Zustands „Verbrannt“ vergeben",
"Hong Meilings Blut passt perfekt – Sakuya ist so aufgeregt, dass sie die Zeit länger anhalten kann. Sakuya streut mehr Wurfmesser",
"Genug, Sakuya. Es ist Zeit, allen die Majestät der Nachtherrin zu zeigen. Remilia entsperrt das Upgrade [Unendliche Nacht des roten Teufels], und es erscheinen mehr Fledermäuse",
"Nicht genug Zerstörungskraft von einem einzigen Unruhestifter? Dann vier! Flandre entsperrt das Upgrade [Verbotene Vierfach-Existenz]",
"Backbordkanoniere, der Danmaku ist zu dünn! Was machst du da! Die Crew des Sternenlotus-Schiffs entsperrt das Upgrade [Licht des Dharma-Reichs], und die Anzahl der Kugeln aller anderen Elemente ×2",
"Mein Bohrer ist ein Bohrer, der den Himmel durchbricht! Wenn der [Drachenfisch-Bohrer] von Iku Nagae Schaden zufügt, kann er die Zustände „Verbrannt“ und „Elektroschock“ verbrauchen, um einen zusätzlichen Blitzangriff auszulösen",
"Himmelsgott, Erdfrau, Menschenherz! Tenshi Hinanawi entsperrt das Upgrade [Nicht-Gedanken-Himmel der gesamten Menschheit], wodurch bei jedem Verschwinden des Schlüsselteins zusätzliche 500 Erdbebenschaden verursacht wird",
"Möchtest du einmal sterben? Der [Rückflug ins Jenseits] von Komachi Onozuka löst bei der Kollision mit dem Ziel einen zusätzlichen [Todesense] aus"
        };
        // Only the shared index ties each description to its name. This array must therefore stay
        // the same length and in the same order as the name array.
        for (int i = 0; i < itemsDescribe_DE.Length; i++)
        {
            // Keys 200 to 229 sit between the character block, which ends at 142, and the
            // purchasable block, which starts at 300. A 101st description would take key 300 and
            // make the next loop's first Add throw.
            itemsTextDic_DE.Add(200+ i, itemsDescribe_DE[i]);
        }

        // Purchasable names: 144 elements become keys 300 to 443. Repeated strings are stored like
        // any others, because only the keys must be unique.
        string[] itemsToBuyName_DE = { "Shanghai-Puppe", "Kontinuierliche Attacke", "Schnelle Näherstellung", "Kaenbyou-Puppe" , "Kapazitätserweiterung", "Katze-Wagen", "Geschwindigkeitserhöhung", "Flammen-Schritt" , "Vollständige Feuerkraft", "Hong-Meiling-Puppe", "Atemregulierungs-Qigong", "Ora-Faust" , "Regenbogen-Bergzerstörungs-Kick", "Cirno-Puppe", "Kraft der Eisfee", "Absoluter Nullpunkt" , "Tapferer Cirno", "Sanae-Puppe", "Windbeschwörung", "Omikuji" , "Reisen-Puppe", "Kokushi-Musou-Medikament", "Fantasie-Parallaxe", "Dämmerungsmond-Bookmark" , "Aya-Puppe", "Nachrichtenuntersuchung", "Tengu-Wind" , "Kamaitachi-Schleier" , "Windgott-Mädchen", "Patchouli-Puppe", "Licht des Feuergottes" , "Quallenprinzessin", "Diamant-Silber-Speer", "Satelliten-Sonnenblume", "Jade-Block", "Philosophenstein" , "Königliche Flamme", "Yakumo-Yukari-Puppe", "Chen", "Yakumo Ran", "Spalt-Teleportation" , "Spalt-Schießen", "Zugkollision", "Nitori-Kawashiro-Puppe" , "Kappa-Mech",  "KP-03-Kappa-Einheit", "Überlastung", "Hina-Kagiyama-Puppe" , "Zerbrochenes Talisman", "UnGlücksfluch", "Suika-Ibuki-Puppe", "Vergrößerung", "Hyakki Yagyo (Marsch der hundert Dämonen)", "Yuuka-Kazami-Puppe", "Sonnenblumenfeld", "Magische Kanone", "Youmu-Konpaku-Puppe", "Mensch-Seele-Zusammenarbeit", "Ewigkeitsschwert-Hieb", "Sechs-Sinne-Reinigungs-Hieb", "Yuyuko-Saigyouji-Puppe", "Schmetterlingsmuster-Todespeer", "Kashyapa-Fächer", "Wiederbelebungsfalter", "Satori-Komeiji-Puppe", "Hochgeschwindigkeits-Einsicht", "Gedankenlesen", "Koishi-Komeiji-Puppe", "Unbewusstsein", "Städtische Legende", "Bewusstseins-Ausbruch", "Kanako-Yasaka-Puppe", "Erweiterter göttlicher Pfahl", "Glaube-Berg", "Suwako-Moriya-Puppe", "Kleine Frosch fürchtet weder Wind noch Regen", "Akaguchi Suujin", "Utsuho-Reiuji-Puppe", "Unkontrollierter Sprint", "Kernfusion", "Eirin-Yagokoro-Puppe", "Verteiltes Schießen", "Yagokoro-Fitness", "Hourai-Elixier", "Kaguya-Houraisan-Puppe", "Internetgebührenzahlung", "Unsterblichkeit", "Mokou-Fujiwara-Puppe", "Phönixflügel-Himmelsflug", "Phönix-Schwanz", "Sakuya-Izayoi-Puppe", "Silber-Sprung", "Zeitanhalte", "Remilia-Scarlet-Puppe", "Nacht-Herrscher", "Göttlicher Speer Gungnir", "Unendliche Nacht der roten Dämonin", "Flandre-Scarlet-Puppe", "Göttliches Schwert Laevatein", "Dämonisches Auge", "Verbotene Vierfache Existenz", "Sternen-Lotos-Schiff-Puppe", "Anker-Deployement", "Schwimmendes Deployement", "Aura-Deployement", "Licht der Dharma-Welt", "Iku-Nagae-Puppe", "Federkleid des Drachengottes", "Drachenfisch-Bohrer", "Schwimmender Projektil des Drachenpalastes", "Tenshi-Hinanawi-Puppe", "Göttliche Strafe-Schlüsslstein", "Unvorstellbares Schwert", "Unvorstellbarer Himmel der gesamten Menschheit", "Komachi-Onozuka-Puppe", "Todesflegel", "Jenseits-Rückkehr", "Arbeitsbeschleunigung", "Sühne", "Wunder des menschlichen Gottes", "M-Eigenschaft-Explosion", "Gebratene Hühnerspieße", "Kohlengrillte Seeaal", "Mystia-Lied", "Glücklicher Kaninchenfuß - Glücks-Muster", "Eifersuchts-Explosion - Ushi-Stunden-Anbetung", "Reiche Ernte - Herbstblatt-Gebratene Taro", "Flüchtig - Geschichte-Löschung", "Flüchtig - Geschichte-Schöpfung", "Dämonenbesetzung - Bibliotheksuche", "Fantasie-Schnelllesen - Tiefenanalyse", "UnGlück - UnGlücksverbreitung", "Reichtumsverteilung - Raub der vorbeifliegenden Gänse", "Löschvergessen", "Hundert-Medikamente-Schale", "Partner - Kume", "Partner - Mutsumi", "Oni-Arm", "Kasen Ibaraki", "Unbekannte Identität", "???", "???", "Späher-Kappa", "Kokoro Hatano-Puppe"};
        for (int i = 0; i < itemsToBuyName_DE.Length; i++)
        {
            // Position in this array identifies each purchasable: its name sits at 300 + i and its
            // description at 20300 + i. So the name at 352 and the text at 20352 belong to the
            // same entry. Inserting an element in the middle shifts every later key in both
            // blocks.
            itemsTextDic_DE.Add(300+i, itemsToBuyName_DE[i]);
        }
        string[] itemsToBuytext_DE = { "测试测试", "一 !", "二 !"};
        // These three entries go to the dialogue table, not the items table, at keys 9000, 9001
        // and 9002, far away from every other dialogue key.
        for (int i = 0; i < itemsToBuytext_DE.Length; i++)
        {
            // The base of 9000 means this block only collides with the tutorial keys 1 to 22 if
            // the tutorial array grows past 9000 entries.
            talkTextDic_DE.Add(9000 + i, itemsToBuytext_DE[i]);
        }

        // Each description key is its name key plus 20000, and the base of 20300 keeps this block
        // clear of the status descriptions at 10000 to 10010. The array must list descriptions in
        // the same order as the purchasable names.
        string[] itemsToBuyDescription_DE = {
            "Erhalte 2 Shanghai-Puppen, die das Ziel angreifen",
"Nach jedem Angriff besteht eine bestimmte Wahrscheinlichkeit, sofort den nächsten Angriff zu starten",
"Erhöhe die Anzahl aller in der Vergangenheit und Zukunft erhaltenen Shanghai-Puppen um 1",
"Erhalte 1 Kaenbyou-Puppe, die Bücher vom Boden sammeln kann",
"Erhöhe die Anzahl der getragenen Bücher um 1",
"Erhöhe die Anzahl der getragenen Bücher um 5",
"Bewegungsgeschwindigkeit +10",
"Bewegungsgeschwindigkeit +20",
"Bewegungsgeschwindigkeit +230",
"Erhalte 1 Hong-Meiling-Puppe, die mit einem Sprungkick angreift",
"Greife nach der Atemregulation an, und der Schaden steigert sich um das 3,0-fache",
"Nach jedem Angriff besteht eine bestimmte Wahrscheinlichkeit, einen Ora-Punch-Angriff auszulösen, und der Schaden des Ora-Punch wird erhöht",
"Jeder Ora-Punch sammelt Wut; wenn die Wut voll ist, kannst du einen Rainbow-Berg-Zerstörungs-Kick einsetzen, der 9,0-fachen Schaden verursacht und dich stark nach hinten wirft",
"Erhalte 1 Cirno-Puppe, die Eisspitzen zum Angriff abschießt",
"Ändere die Angriffsmethode auf den Wurf von Eislanzen, aber währenddessen werden weiterhin doppelt so viele Eisspitzen abgefeuert",
"Sammle Eisenergie während des Angriffs; wenn die Eisenergie voll ist, verwandelt sich die Cirno-Puppe in eine Eiskugel und stürmt vor",
"Erhalte 1 Tapfere-Cirno-Puppe",
"Erhalte 1 Sanae-Puppe, die nicht angreifen kann, aber Wirbelstürme erzeugt, um Bücher vom Boden zum Buchhaufen zu werfen",
"Erhöhe die Anzahl der Bücher, die der Wirbelsturm transportieren kann, um 1",
"Jeder Angriff hat eine 50%-ige Wahrscheinlichkeit, eine Wahrsagung durchzuführen: Große Glück - Erzeuge einen großen Wirbelsturm, Glück - Erzeuge einen zusätzlichen kleinen Wirbelsturm, Unglück - Verringere die Anzahl der erzeugten kleinen Wirbelstürme um 1, Großes Unglück - Sanae-Puppe fällt zu Boden",
"Erhalte 1 Reisen-Puppe, die Kugeln zum Angriff abschießt",
"Verkürze das Angriffsintervall um 50% und erhöhe den Schaden jeder Kugel um +1, aber der Angriff lässt dich zurückweichen",
"Bei einem Angriff besteht eine 90%-ige Wahrscheinlichkeit, den Angriff zu entkommen",
"Wechsele in den Mondkriegsveteran-Modus: Schießzeit +100%, Aufhebung des Rückweicheffekts",
"Erhalte 1 Aya-Shameimaru-Puppe, die Windkugeln zum Angriff abschießt",
"Alle 20 Angriffe füge dem Ziel einen Schwachpunkt hinzu. Ein Klick mit der Maus auf den Schwachpunkt verursacht großen Schaden",
"Wenn ein Angriff das Ziel trifft, besteht eine bestimmte Wahrscheinlichkeit, dass er sich in einen Tengu-Wirbelsturm verwandelt, der Bücher direkt zum Zielort werfen kann",
"Alle 5 Sekunden führe einen schnellen Sturzangriff auf das Ziel durch, der 10,0-fachen Schaden verursacht",
"Erhöhe die Effizienz aller Aktionen der Aya-Puppe um 100%",
"Erhalte 1 Patchouli-Puppe, die zielsuchende Feuerbälle zum Angriff abschießt",
"Ändere den Angriff auf den Wurf großer Feuerbälle, um Flammenexplosionen auszulösen, die 8,0-fachen Schaden verursachen und den Effekt „Verbrannt“ aufbringen (Die Erlangung dieses Upgrades hebt andere Punkte auf)",
"Ändere den Angriff auf den Abwurf von Blasen; wenn die Blasen nach dem Verursachen von Schaden platzen, spalten sie sich in mehr kleine Blasen auf, die Schaden verursachen (Die Erlangung dieses Upgrades hebt andere Punkte auf)",
"Ändere den Angriff auf den Wurf von 3 Silberlanzen, die 2,0-fachen Schaden verursachen (Die Erlangung dieses Upgrades hebt andere Punkte auf)",
"Ändere den Angriff auf das Beschwören von 2 Holzelementen, die sich gegenseitig umgeben und ständig Danmaku verstreuen (Die Erlangung dieses Upgrades hebt andere Punkte auf)",
"Lass 3 Jadefelsen aus dem Boden auftauchen, um das Ziel anzugreifen, und verursache 2,0-fachen Schaden (Die Erlangung dieses Upgrades hebt andere Punkte auf)",
"Erlaube die gleichzeitige Aktivierung aller Punkte, und der Philosophenstein schießt Danmaku ab, um den Angriff zu unterstützen",
"Jede 60 Sekunden kannst du die Königliche Flamme aktivieren, die 400-fachen Schaden verursacht und den Effekt „Verbrannt“ aufbringt",
"Erhalte 1 Yakumo-Yukari-Puppe, die lila Kugeln zum Angriff abschießt",
"Beschwöre ein Chen, um das Ziel anzugreifen und ständig Schaden zu verursachen",
"Beschwöre eine Yakumo Ran, um allen den Effekt „Strategen“ aufzubringen und den Gesamtschaden um 100% zu erhöhen",
"Nutze Lücken, um die Kaenbyou-Puppe sofort zu teleportieren, ohne mehr hin und her rennen zu müssen",
"Alle 4 Sekunden beschwöre 6 Lücken, um 2 Schussrunden durchzuführen",
"Jede 60 Sekunden beschwöre einen Zug, um dem Ziel einen dreistufigen Angriff zuzufügen und 450-fachen Schaden zu verursachen",
"Erhalte 1 Nitori-Kawashiro-Puppe, die Wasserkugeln zum Angriff abschießt",
"Upgradiere eine Nitori-Kawashiro-Puppe zu einem Kappa-Mech",
"Upgradiere eine Nitori-Kawashiro-Puppe zur Kappa-Einheit KP-03",
"Verkürze das Angriffsintervall um 50%, aber der Angriff hat eine Wahrscheinlichkeit, Bücher auf dem Boden zu beschädigen",
"Erhalte 1 Hina-Kagiyama-Puppe, deren Angriffe den Effekt „Verfluchung“ aufbringen",
"Erhöhe die Geschwindigkeit der Unglückssammlung um 100%",
"Verringere Marisas Buchsammelgeschwindigkeit",
"Erhalte 1 Suika-Ibuki-Puppe, die große Steine hebt und zum Angriff wirft",
"Eine Suika-Puppe wird riesig; ihre Angriffe bringen den Effekt „Verletzlichkeit“ auf, und sie kann Bücher vom Boden absorbieren und dann wegwerfen",
"Eine Suika-Puppe spaltet sich in 3 kleine Suika-Puppen auf, die nicht angreifen, aber Bücher vom Boden direkt zum Buchhaufen werfen",
"Erhalte 1 Yuuka-Kazami-Puppe, die einen Laser zum Angriff abschießt",
"Pflanze Sonnenblumen, um Sonnenenergie zu sammeln und ständig Erbsenwerfer zum Angriff zu erschaffen",
"Wenn du von Marisas Magiekanone angegriffen wirst, kontergreife mit einer Magiekanone",
"Erhalte 1 Youmu-Konpaku-Puppe, die auf das Ziel zustürmt und einen Schwertschlag ausführt",
"Der Halbgeist hinter ihr kann Kirschblüten-Danmaku abschießen",
"Nach dem Stürmen und Berühren des Ziels füge mehrere Schwertschläge hinzu",
"Jede 60 Sekunden wende einen Boden-Schwertschlag auf das getroffene Ziel an und streue viele Kirschblüten, um den Effekt „Verletzlichkeit“ aufzubringen",
"Erhalte 1 Yuyuko-Saigyouji-Puppe, die Feenstaubschmetterlinge aus der Unterwelt zum Angriff abschießt",
"Schieße einen lila Laser ab, begleitet von viel Schmetterlings-Danmaku",
"Öffne einen Fächer, um ständig viel Schmetterlings-Danmaku abzuschießen",
"Wenn sie zu Boden fällt, öffne den Fächer und schieße gleichzeitig viel Laser und Schmetterlinge ab",
"Erhalte 1 Satori-Komeiji-Puppe, deren Angriffe einen Schwachpunkt hinzufügen. Ein Klick mit der Maus auf den Schwachpunkt verursacht großen Schaden",
"Verkürze das Angriffsintervall um 50%",
"Entkomme jedem Angriff",
"Erhalte 1 Koishi-Komeiji-Puppe, die herzförmige Angriffe ausführt",
"Die Koishi-Komeiji-Puppe kann ein Unbewusstseinsgebiet ausbreiten; alle Puppen im Bereich nehmen keinen Schaden",
"Ändere den Angriffmodus auf schnelle Angriffe mit einem Küchenmesser",
"Koishi Komeiji wird abstrakt und schwingt ihren geliebten Angelstab, um einen heftigen Angriff auszuführen",
"Erhalte 1 Kanako-Yasaka-Puppe, die Talismane zum Angriff abschießt",
"Rüste sofort den Göttlichen Pfeiler aus und greife das Ziel von oben mit Artillerie an",
"Beschwöre Göttliche Pfeiler, damit sie um die Szene landen und allen Verbündeten ständig einen 100%-igen Schadenboost verleihen",
"Erhalte 1 Suwako-Moriya-Puppe, die Wasserkugeln zum Angriff abschießt",
"Die Suwako-Moriya-Puppe beschwört viele blaue Geisterfrösche, die aus allen Richtungen auf das Ziel zukommen und bei Berührung explodieren",
"Wenn die Anzahl der geopferten Frösche ausreicht, beschwöre Akaguchi Suujin, damit er Marisas Haus beobachtet und ständig Verfluchung und Angriffe ausübt",
"Erhalte 1 Utsuho-Reiuji-Puppe, die viele Lichtkugeln zum Angriff abschießt",
"Nach dem Überhitzen durch das Abschießen dehnt die Utsuho-Reiuji-Puppe Lichtflügel aus und stürmt herum, um Schaden zu verursachen, und bringt den Effekt „Verbrannt“ auf",
"Ändere den Angriffmodus der Utsuho-Reiuji-Puppe auf das Anhaften am Ziel und das Auslösen einer kleinen Kernexplosion; nach der Explosion ist eine gewisse Erholungszeit erforderlich",
"Erhalte 1 Eirin-Yagokoro-Puppe, die Pfeile zum Angriff abschießt",
"Erhöhe die Anzahl der von der Eirin-Yagokoro-Puppe abgeschossenen Pfeile um 100%",
"Alle Puppen können langsam Gesundheit regenerieren",
"Die Eirin-Yagokoro-Puppe kann gefallene Verbündete retten und ihre Erholung beschleunigen",
"Erhalte 1 Kaguya-Houraisan-Puppe, die scheinbar wenig Motivation hat",
"Die Kaguya-Houraisan-Puppe bekommt Motivation",
"Die Kaguya-Houraisan-Puppe kann nicht sterben",
"Erhalte 1 Mokou-Fujiwara-Puppe, die Feuerkugeln zum Angriff abschießt",
"Die Mokou-Fujiwara-Puppe verwandelt sich in einen Phönix, stürmt auf das Ziel zu und bringt viel „Verbrannt“-Effekt auf",
"Der Phönixflügel-Himmelsflug bringt viel „Verbrannt“-Effekt auf und detoniert gleichzeitig alle „Verbrannt“-Effekte am Ziel, um auf einmal gesamten Schaden zu verursachen",
"Erhalte 1 Sakuya-Izayoi-Puppe, die viele Wurfmesser zum Angriff wirft",
"Die Sakuya-Izayoi-Puppe beschwört viele fliegende Wurfmesser, die dann auf das Ziel zufliegen",
"Ändere den Angriffmodus der Sakuya-Izayoi-Puppe auf die Zeitanhalte und das Platzieren vieler Wurfmesser um das Ziel",
"Erhalte 1 Remilia-Scarlet-Puppe, die rote Nadelkugeln zum Angriff abschießt",
"Die Remilia-Scarlet-Puppe ruft einen magischen Kreis herbei, um rote Fledermäuse zu beschwören, die angreifen",
"Die Remilia-Scarlet-Puppe sammelt Energie und wirft dann den Göttlichen Speer Gungnir, um hohen Schaden zu verursachen",
"Die Remilia-Scarlet-Puppe stürmt auf die Position des Ziels zu und löst einen riesigen Lichtstrahlangriff aus; rote Nebel beginnen zu erscheinen",
"Erhalte 1 Flandre-Scarlet-Puppe, die in der Nähe angreift",
"Ändere die Waffe der Flandre-Scarlet-Puppe in Laevatein, um den „Verbrannt“-Effekt aufzubringen",
"Die Angriffe der Flandre-Scarlet-Puppe können automatisch alle Schwachpunkte aktivieren",
"Jede Flandre-Scarlet-Puppe in der aktuellen Szene spaltet sich in 4 auf",
"Erhalte 1 Myourenji-Tempel-Puppe, die Danmaku zum Angriff abschießt",
"Füge Murasa Minamitsu zur Crew hinzu; der Schiffskörper erhält einen Geisteranker, der zum Angriff fallen gelassen werden kann",
"Füge Ichirin Kumoi zur Crew hinzu; der Schiffskörper erhält Wolken und Wolkenberge, um die Angriffsfrequenz zu erhöhen",
"Füge Star Sapphire zur Crew hinzu; der Schiffskörper kann Nadel-Laser zum Angriff abschießen",
"Füge Byakuren Hijiri zur Crew hinzu; der Schiffskörper erhält eine Aura und fügt viel Danmaku-Angriff hinzu",
"Erhalte 1 Iku-Nagae-Puppe, die Elektrokugeln zum Angriff abschießt",
"Die Iku-Nagae-Puppe kann Blitze beschwören, um das Ziel anzugreifen und den „Elektroschock“-Effekt aufzubringen",
"Die Iku-Nagae-Puppe kann ihren Federrock in einen Bohrer verwandeln, um mehrstufige Angriffe auszuführen",
"Die Iku-Nagae-Puppe kann kugelförmigen Blitz freisetzen, um ständig Schaden zu verursachen und viel „Elektroschock“-Effekt aufzubringen",
"Erhalte 1 Tenshi-Hinanawi-Puppe, die karmesinrote Nadelkugeln zum Angriff abschießt",
"Die Tenshi-Hinanawi-Puppe kann den Schlüssestein beschwören, damit er fällt und riesigen Schaden verursacht; wenn der Schlüssestein zerstört wird, verursacht er erneut riesigen Schaden",
"Ändere den Angriffmodus der Tenshi-Hinanawi-Puppe auf das Stürmen zum Ziel und das Wilde Schlachten mit dem Schwert der Nicht-Denke",
"Die Tenshi-Hinanawi-Puppe sammelt Energie, um den Qi aller zu sammeln, und beschwört dann einen riesigen roten Lichtstrahl zum Angriff",
"Erhalte 1 Komachi-Onozuka-Puppe, die wieder faulenzt",
"Alle 10 Sekunden schwingt die Komachi-Onozuka-Puppe eine große TodesSense, um anzugreifen und den „Verletzlichkeit“-Effekt aufzubringen",
"Alle 20 Sekunden lenkt die Komachi-Onozuka-Puppe die Sanzu-Fluss-Fähre, um das Ziel anzugreifen und viel Schaden zu verursachen sowie den „Verletzlichkeit“-Effekt aufzubringen",
"Verringere die Ruhezeit der Komachi-Onozuka-Puppe; die Abklingzeit aller Fähigkeiten wird um [Ziellevel × 10%] verringert",
"Stoße Marisa noch einmal zurück, um den Sieg zu verkünden",
"Erhöhe die Anzahl der beschwörten Wirbelstürme um 1",
"Jedes Mal, wenn die Tenshi-Hinanawi-Puppe das Haus mit dem Schwert der Nicht-Denke schlägt, wenn das Haus im [Elektroschock]-Zustand ist, wird die Tenshi-Hinanawi-Puppe vom Strom des Hauses elektrisiert. Es fühlt sich ein wenig gut an, also werden die Schläge immer schneller, aber der Strom wird verbraucht (Jede Sekunde Elektroschock verringert die Fähigkeitsabklingzeit um 10%, max. 80%)",
"Verbrauche Zutaten (Hühnchenfleisch + Lauch) um gegrillte Hühnerspieße zu machen und den [Sättigung]-Effekt zu erhalten (Gesamtschaden +50%)",
"Verbrauche Zutaten (Seeaal + Pilze) um kohlegrillte Seeaal zu machen und den [Klarsehen]-Effekt zu erhalten (Alle Puppen erhalten 12% Ausweichchance)",
"Verringere Marisas Angriffsgeschwindigkeit um 50%",
"Mausklicks haben eine Chance, kritischen Schaden zu verursachen (Wahrscheinlichkeit +5%), und der kritische Schaden wird erhöht (+10)",
"Schaden an Schwachpunkten um 20% erhöht",
"Gesundheit aller Puppen um 10% erhöht",
"Alle 10 Sekunden erstelle ein 5-Sekunden-haltiges Geschichte-Löschungsgebiet an der Mausposition, das Marisas Danmaku beim Berühren löschen kann",
"Nach jeder Geschichte-Löschung schieße die gelöschten Danmaku an die Mausposition ab, die Marisa Schaden zufügen kann",
"Koakuma haftet an der Maus; jedes Mal, wenn du auf Marisas Haus klickst, kannst du sofort Bücher sammeln (Sammelmenge +1)",
"Erhöhe den Wert aller gesammelten Bücher um 1",
"Verringere Marisas Sammeleffizienz um 10%",
"Marisa wird plötzlich krank und erhält +100 Schaden pro Sekunde",
"(Fehler)",
"Regeniere ständig deine eigene Gesundheit und erhöhe den Angriff um 10",
"Beschwöre einen großen Geier zum Angriff",
"Erhalte Hilfe von einem Raiju; Angriffe werden zu Blitzen und bringen den „Elektroschock“-Effekt auf",
"Beschwöre den Schatten-Blumenfächer zur Kampfunterstützung. Lass uns wieder Eins werden!",
"Kasen fusioniert mit dem Oni-Arm, um zum Oni-Blumenfächer zu werden. Die Attribute und Angriffskraft hängen von mehreren anderen Upgrade-Projekten ab. Ich habe meinen Arm zurückerlangt – wie soll ich verlieren!",
"???",
"???",
"???",
"Erhalte Unterstützung durch eine Späher-Kappa-Puppe. Sie greifen keine Feinde an, sondern schießen die Flaschen und Bagua-Öfen ab, die Marisa wirft.",
"Erhalte eine Kokoro-Puppe. Drücke [F1], um die Kokoro-Puppe direkt zur Attacke zu steuern. Nachdem du die spirituelle Kraft aufgeladen hast, drücke [F][Q][E][R], um Fähigkeiten zu aktivieren. Die Kokoro-Puppe wird sich selbst mit der Fortschritt des Levels stärken"
        };
        for (int i = 0; i < itemsToBuyDescription_DE.Length; i++)
        {
            // With 144 elements the last key here is 20443, one below the 20444 added further
            // down. A longer array would make that later Add throw.
            itemsTextDic_DE.Add(20300 + i, itemsToBuyDescription_DE[i]);
        }
        // Individual descriptions for part of the projects
        itemsTextDic_DE[421] = "Tamagoyaki";
        // The indexer, unlike Add, replaces a key that already exists instead of throwing. Key 421
        // on the line above is 300 + 121, and 20421 is 20300 + 121, so these two writes replace
        // both the name and the description of purchasable index 121. Both must stay after the
        // loops, because moving them earlier would make the loops' Add calls throw on keys that
        // are already present.
        itemsTextDic_DE[20421] = "Verbrauchen Sie Zutaten (Ei + Frühlingszwiebel) zum Zubereiten von Tamagoyaki und erhalten Sie den Status [Sättigung]. (Globaler Schaden +50%)";
        // 20352 is the description of purchasable 352 (index 52). Only its text is replaced; the
        // name at 352 keeps the value stored by the loop.
        itemsTextDic_DE[20352] = "Eine Suika teilt sich in zahlreiche Mini-Suikas auf. Sie greifen nicht mehr an, sondern werfen die Bücher vom Boden direkt in den Buchhaufen";
        // 20424 belongs to name key 424 (index 124). This write replaces the array text, which
        // changes the stated critical-hit chance shown for that entry.
        itemsTextDic_DE[20424] = "Linke Maustaste hat eine Chance, kritischen Schaden zuzufügen (Kritischer Treffer-Wahrscheinlichkeit +10%), und der kritische Schaden wird erhöht (+10)";
        // 444 is the first key after the purchasable names, which end at 443, so Add works here.
        // It adds one entry outside the array, and a 145th array name would collide with it.
        itemsTextDic_DE.Add(444, "Automatische Sammlung");
        // The description follows the same plus-20000 rule and lands at 20444, just after the
        // loop's last key, 20443.
        itemsTextDic_DE.Add(20444, "Wenn Zutaten verschwinden, werden sie automatisch gesammelt");
        // 20315 (index 15) and 20351 on the next line (index 51) are more text overrides. The loop
        // has already filled both keys, so these writes replace the values rather than add new
        // ones.
        itemsTextDic_DE[20315] = "Angriff, um Eisenergie zu sammeln. Wenn sie voll ist, verwandelt sich die Cirno-Puppe in eine EisKugel und stürzt vorwärts, wobei sie an der Zielposition Eisnebel freisetzt und anfällig macht.";
        itemsTextDic_DE[20351] = "Eine Suika wird riesig, und ihre Angriffe können anfällig machen.";
        // 20346 is index 46. Because it runs last, this shorter text is the one lookups return,
        // not the array's version.
        itemsTextDic_DE[20346] = "Angriffsintervall um 50% verkürzt";

        // Index 0 holds an empty placeholder, so array index i equals dialogue key i for the 22
        // tutorial lines stored at keys 1 to 22.
        string[] talkTextToBuyDescription_DE = {"","Klickt auf Alice’s Haus, um das Tutorial zu starten.",
"Dies ist der Bildschirm der taktischen Sitzung. Hier könnt ihr verschiedene Projekte auswählen und aktivieren, um UnterstützungsEffekte zu erhalten. Die Sitzungsprojekte müssen während des Spielverlaufs durch Fortschreiten in den Stufen freigeschaltet werden; für jetzt geht es direkt ins Spiel.",
"Willkommen vor Marisa’s Haus! Marisa, die sich drinnen einschließt, hat Alice — die hergekommen ist, um ihre Bücher zurückzuholen — wütend gemacht. Unterstützt Alice, um gemeinsam die Bücher zurückzuholen!",
"Jedes Mal, wenn ihr mit der linken Maustaste auf Marisa’s Haus klickt, dealt ihr Schaden und lasst Bücher fallen.",
"Gut gemacht! Ihr habt es erfolgreich geschafft, dass Marisa ein Buch herausgibt. Aber der Schaden durch Klicks ist sehr begrenzt. Klickt doch auf Alice, um zu sehen, ob sie eine Lösung hat.",
"Alice hat ihre Shanghai-Puppen (Shanghai Dolls) mitgebracht. Diese Puppen greifen automatisch an — ab jetzt könnt ihr euch entspannen!",
"Allerdings reicht die aktuelle Anzahl an Puppen nicht aus, um alle Bücher zurückzuholen. Klickt erneut auf Alice, um zu versuchen, mehr Puppen zur Hilfe zu beschwören.",
"In den Dialogoptionen von Alice könnt ihr durch Klicken auf Projekte mehr Puppen produzieren. Aber offensichtlich fehlen euch die Ressourcen (Bücher), um sie herzustellen. Überprüft die obere linke Ecke des Bildschirms — dort könnt ihr die Anzahl eurer Ressourcen sehen.",
"Seht ihr der Briefumschlag neben Alice? Das ist ein Partner, den Alice zur Unterstützung gerufen hat. Scheinbar ist jeder unzufrieden darüber, dass Marisa die Bücher gestohlen hat. Klickt auf den Briefumschlag, um zu sehen, wer es ist!",
"Kaenbyou Rin hat ihre Kaenbyou Rin-Puppen (Kaenbyou Rin Dolls) mitgebracht. Diese Puppen sammeln die verstreuten Bücher auf dem Boden und wandeln sie in Ressourcen um. Durch Klicken auf die Kaenbyou Rin-Puppen beschleunigt ihr ihre Arbeit — ab jetzt habt ihr genug Ressourcen, um mehr Puppen zu produzieren! Es scheinen noch weitere Briefumschläge da zu sein, also beeilt euch, sie zu überprüfen.",
"Hong Meiling ist zur Unterstützung gekommen — wir sind gerettet! Ihr könnt die Shanghai-Puppen in Puppen anderer Charaktere umwandeln. Diese Puppen haben normalerweise stärkere Fähigkeiten als die Shanghai-Puppen. Wenn euch Shanghai-Puppen fehlen, vergesst nicht, zu Alice zu gehen, um mehr zu produzieren.",
"Habt ihr die Fortschrittsleiste oben am Bildschirm bemerkt? Wenn zu viele abgeschossene Bücher auf dem Boden sich ansammeln, fängt die Fortschrittsleiste an, sich zu füllen. Marisa wird es nicht erlauben, dass ihr so viele Bücher nehmt — wenn die Fortschrittsleiste voll ist, kommt sie persönlich heraus, um die Bücher zurückzuholen, und dann beginnt der BOSS-Kampf.",
"Versucht, die Kampfkraft der Puppen zu steigern, um genug Bücher auf dem Boden zu sammeln, um Marisa anzulocken. In der Zwischenzeit könnt ihr die rechte Maustaste halten, um die Kamera zu bewegen, und das Mausrad verwenden, um herein- oder herauszuzoomen.",
"Marisa hat endlich nicht mehr gehalten und erschienen! Das ist eure Chance — besiegt sie jetzt!",
"Scheinbar ist der Widerstand von Marisa stärker als erwartet, und einige unserer Puppen sind beschädigt. Aber macht euch keine Sorgen — diese Puppen werden durch Alice’s Magie angetrieben, also regenerieren sie sich selbstständig, wenn genug Zeit vergeht. Marisa hat keine Chance!",
"Marisa ist geflohen! Aber sie ist ins Haus zurückgekommen. Es ist schade, dass wir sie nicht bezwingen konnten, aber verzweifelt nicht — wir haben die Sterne (Ressourcen) erhalten, die sie beim Fliehen hinterlassen hat. Nutzt diese magischen Sterne, um eure Puppen zu verbessern!",
"Jetzt gehen wir zu einer neuen Stufe über. In dieser neuen Stufe erhalten wir mehr Unterstützung. Klickt auf diese Briefumschläge, um neue Partner willkommen zu heißen! Zudem könnt ihr links überprüfen, was Akyu für euch helfen kann.",
"Akyu ist für die Aufzeichnung dieser Operation zuständig. Hier könnt ihr die Angriffseffizienz von jedem und die Bucherholungseffizienz sehen.",
"Ein wichtiger Punkt, der beachtet werden muss: Ab der 2. Stufe beginnt die schlaue Marisa, die Bücher ständig zurückzuholen. Je länger ihr in einer Stufe verweilt, desto schneller wird Marisa’s Holgeschwindigkeit.",
"Seid vorsichtig — wenn eure Bucherholungsgeschwindigkeit Marisa’s Holgeschwindigkeit nicht einholt, endet die Operation normalerweise mit einem Scheitern. In diesem Fall klickt auf die Rückzugstaste (Retreat) oben am Bildschirm, um zu Alice’s Haus zurückzukehren, die taktische Sitzung neu zu organisieren und einen neuen Angriff zu planen.",
"Das Tutorial endet hier. Wir haben bereits viel Zeit verloren — lasst uns zuerst zurückziehen und dann erneut versuchen.",
"Jedes Mal, wenn ihr zum ersten Mal erfolgreich eine neue Stufe betretet, erhaltet ihr dauerhaft 1 Sitzungspunkt. Verteilt ihn klug, um eure Puppen zu stärken. Ihr könnt jederzeit die [TAB]-Taste drücken, um den Inhalt der Sitzung zu öffnen."};
        // Starting at 1 skips the placeholder. Starting at 0 would Add key 0 a second time, since
        // the closing message already holds it, and Add would throw ArgumentException.
        for (int i = 1; i < talkTextToBuyDescription_DE.Length; i++)
        {
            // The last index is 22, so tutorial keys stay far below the 9000 block; a new tutorial
            // line appended to the array simply takes the next key.
            talkTextDic_DE.Add(i,talkTextToBuyDescription_DE[i]);
        }
    }
}
