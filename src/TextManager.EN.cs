/*
 * Fills the English versions of three integer-keyed text tables: system texts for labels, captions
 * and feature titles; item texts for statuses, characters, features and upgrades with their effect
 * lines; and talk texts for notices, hints, dialogue and tutorial pages. Each table is created
 * anew at the start of GetDataByEN, so a later call replaces what the previous call built instead
 * of adding to it. Most entries come from string arrays copied in a loop to a fixed base key plus
 * the array index, and paired arrays share that index so that a name and its effect line match.
 * Dictionary.Add throws on a key that is already present, so the key ranges filled by Add must not
 * overlap, and the closing region changes existing entries through the indexer.
 */
using System.Collections.Generic;

public partial class TextManager : ManagerBase<TextManager>
{
    /// <summary>
    /// Rebuilds the three English tables, with the same keys as the other languages' tables.
    /// </summary>
    public void GetDataByEN()
    {
        // New dictionaries rather than Clear on old ones: a second call starts from empty tables,
        // so none of the Add calls below meets a key left by the previous run and throws.
        systemTextDic_EN = new Dictionary<int, string>();
        // Item keys: 0–10 status names with their effects at 10000–10010, 100–142 character names,
        // 200–229 feature descriptions, and 300–444 upgrade names with their effects 20000 higher
        // at 20300–20444.
        itemsTextDic_EN = new Dictionary<int, string>();
        // Talk keys: -1 to -26 and -86 to -118 for notices, names, hints and dialogue lines, 0 for
        // the closing notice, 1–22 for tutorial pages and 9000–9002 for test lines; -27 to -85 are
        // never added, so this table has no entry there.
        talkTextDic_EN = new Dictionary<int, string>();


        // Sixteen numerals sit on keys -100 (I) down to -115 (XVI), one key per step, directly
        // above -116, which TerrainManager.MarisaOut names as the text of phase 16, the last
        // phase.
        systemTextDic_EN.Add(-100, "I");
        systemTextDic_EN.Add(-101, "II");
        systemTextDic_EN.Add(-102, "III");
        systemTextDic_EN.Add(-103, "IV");
        systemTextDic_EN.Add(-104, "V");
        systemTextDic_EN.Add(-105, "VI");
        systemTextDic_EN.Add(-106, "VII");
        systemTextDic_EN.Add(-107, "VIII");
        systemTextDic_EN.Add(-108, "IX");
        systemTextDic_EN.Add(-109, "X");
        systemTextDic_EN.Add(-110, "XI");
        systemTextDic_EN.Add(-111, "XII");
        systemTextDic_EN.Add(-112, "XIII");
        systemTextDic_EN.Add(-113, "XIV");
        systemTextDic_EN.Add(-114, "XV");
        systemTextDic_EN.Add(-115, "XVI");
        systemTextDic_EN.Add(-116, "Defense Mode");
        // The system and talk tables both use keys -100 to -118 for unrelated texts; that is
        // allowed because they are separate dictionaries, so system -118 is the "Retreat" caption
        // while talk -118 is a dialogue line.
        systemTextDic_EN.Add(-117, "Add to Wishlist");
        systemTextDic_EN.Add(-118, "Retreat");

        // Keys 0 and 1 are the title menu choices that TerrainManager's GoToBattle comment calls
        // Start and Continue; 2–17 are settings captions and 18–19 prompts. Key 18 ends with a
        // newline, so any text written after it begins on its own line.
        systemTextDic_EN.Add(0, "New Game");
        systemTextDic_EN.Add(1, "Continue");
        systemTextDic_EN.Add(2, "Master");
        systemTextDic_EN.Add(3, "Music");
        systemTextDic_EN.Add(4, "Sound Effects");
        systemTextDic_EN.Add(5, "Doll Voices");
        systemTextDic_EN.Add(6, "Mute When Unfocused");
        systemTextDic_EN.Add(7, "Autosave Interval");
        systemTextDic_EN.Add(8, "Danmaku Transparency");
        systemTextDic_EN.Add(9, "Drag Speed");
        systemTextDic_EN.Add(10, "Cursor Size");
        systemTextDic_EN.Add(11, "Cursor Effects");
        systemTextDic_EN.Add(12, "Book Transparency");
        systemTextDic_EN.Add(13, "Screen Shake");
        systemTextDic_EN.Add(14, "Screen Effects");
        systemTextDic_EN.Add(15, "Language");
        systemTextDic_EN.Add(16, "Fullscreen");
        systemTextDic_EN.Add(17, "Kokoro Pop-up Reminders");
        systemTextDic_EN.Add(18, "Best Record:\n");
        systemTextDic_EN.Add(19, "Quit the game?");
        
        // These two name the figures that tutorial page 18 says Akyuu's record shows, damage
        // efficiency and book recovery efficiency.
        systemTextDic_EN.Add(50, "Damage");
        systemTextDic_EN.Add(51, "Recovery");

        
        
        
        // Talk -1 is the saving notice and -2 the key hint; -3 to -5 hold speaker names only,
        // because the dialogue lines further down carry no speaker with them.
        talkTextDic_EN.Add(-1, "Saving the game. Please don't close the game\n");
        talkTextDic_EN.Add(-2, "[F2] Close reminders\n[Right Mouse Button] Move the view\n[Mouse Wheel] Zoom the view\n[TAB] Open the meeting page\n[H] Open the encyclopedia");
        talkTextDic_EN.Add(-3, "Alice Margatroid");
        talkTextDic_EN.Add(-4, "Kirisame Marisa");
        talkTextDic_EN.Add(-5, "Hakurei Reimu");
        talkTextDic_EN.Add(-6, "A Touhou Project fan-made derivative work\n\nOriginal work  Team Shanghai Alice ZUN");

        // -7 to -9 explain the controls of the playable Kokoro doll; the same keys, [F1] and
        // [F][Q][E][R], appear in its upgrade effect at 20443, the last entry of the effect array.
        talkTextDic_EN.Add(-7, "[F1] Control the Kokoro doll / Release control\n[W/A/S/D] Move\n[Left Mouse Button] Attack / Combo. The final hit drops green B points that recharge your spirit power\n[Space] Dash, dodging any attack");
        talkTextDic_EN.Add(-8, "[F] Spend 80 spirit power to put on the [Joy] mask: damage dealt by you and all dolls is increased by 100%, and your attack speed rises. While dashing, you also unleash the raging Taboo Wolf Mask to deal damage, and you dash farther.\n[Q] Spend 15 spirit power to put on the [Anger] mask: while it lasts, once your normal attack combo reaches its final stage, you can add a special fourth hit - Flying Blade Light.");
        talkTextDic_EN.Add(-9, "[E] Spend 30 spirit power to put on the [Sorrow] mask, raising a shield while it lasts. All dolls inside the shield are immune to all damage, and the shield destroys any of Marisa's danmaku it touches.\n[R] Spend 35 spirit power to put on the [Pleasure] mask: your attacks become rapid multi-hit slashes that deal heavy damage while interrupting Marisa's actions and stunning her.");

        // -10 ends with a newline so the text that follows starts on a new line. -11 announces the
        // shovel TerrainManager's dig spots need, and -12 matches the curse GetNormalDoll serves,
        // which turns a doll back into Shanghai dolls.
        talkTextDic_EN.Add(-10, "Hidden character unlocked\n");
        talkTextDic_EN.Add(-11, "You got a shovel. It looks like it can dig in soft ground");
        talkTextDic_EN.Add(-12, "The Cursed Doll has cursed one of your dolls. That doll has now been dismantled, and the matching number of Shanghai dolls has been returned to you");
        talkTextDic_EN.Add(-13, "Your flowers have attracted a rare visitor");
        talkTextDic_EN.Add(-14, "A chill sweeps in... The ruined mansion seems to attract the god of poverty. You should meet them once you start the battle");
        talkTextDic_EN.Add(-15, "Marisa has paid the price she deserved, and everyone has taken back all the books\n\n\nYou have cleared the game. Thank you for playing!\n\n\nClear time ");
        // The four literals joined with + are concatenated at compile time, so -16 is still one
        // string and one entry like the others.
        talkTextDic_EN.Add(-16, "\n\n\n\n\n—————————Credits—————————" +
                "\n\n\nArt\n\nArtist Example\n\n" +
                "\n\n\nProgramming\n\nCoder Example\n\n" +
                "\n\n\nMusic\n\nOrchestra Example\n\nComposer Example");
        // -17 and -13 go with hidden characters arriving; -18 announces the weak points that
        // several upgrade effects (for example 20325 and 20364) say can be clicked for heavy
        // damage.
        talkTextDic_EN.Add(-17, "A night sparrow in the crowd is curious about what's going on here. She may think it's some kind of festival, and has already come to visit down below");
        talkTextDic_EN.Add(-18, "Weak points have appeared on Marisa's house. Click them to deal massive damage instantly");
        talkTextDic_EN.Add(-19, "Why are there still more people?! Nooo!");
        talkTextDic_EN.Add(-20, "Where am I...");
        talkTextDic_EN.Add(-21, "Oh, right...\nThis seems to be a different game...");
        talkTextDic_EN.Add(-22, "My name is Kokoro! The mask spirit who governs all emotions!\nThat's how I'm supposed to introduce myself, I think...");
        talkTextDic_EN.Add(-23, "That's right... this is a crossover!\nAnyway, because this game is collaborating with another game, I've shown up here...");
        talkTextDic_EN.Add(-24, "And on the way here I lost my Mask of Hope again...\nI can't just go back without finding it...");
        talkTextDic_EN.Add(-25, "Looks like there are lots of folks full of hope around here... \nHand over your hope!");
        talkTextDic_EN.Add(-26, "What a strange one...\nBut you say you want to steal my hope? Interesting. I won't just sit back and take it!");


        // -86 to -99 are tip lines. Several point at the settings captioned above: -92 at key 7
        // (autosave interval), -93 at key 14 (screen effects), -94 at keys 12 and 8 (book and
        // danmaku transparency).
        talkTextDic_EN.Add(-86, "Click the bottles and Hakkero that Marisa throws to destroy them and stop them");
        talkTextDic_EN.Add(-87, "Welcome to the scene of Marisa's book return! Everyone is fired up today, determined to make Marisa give back every last book!");
        talkTextDic_EN.Add(-88, "Looks like a new ally wants to join. Check the envelope in the scene");
        talkTextDic_EN.Add(-89, "The poor little blonde girl is still holding out to the bitter end. This righteous tengu reporter urges you to come out and surrender!");
        talkTextDic_EN.Add(-90, "Don't forget: use the right mouse button to move the view, or the mouse wheel to widen it, to get a better look at the situation");
        talkTextDic_EN.Add(-91, "Stuck for too long? Try retreating and setting up better meeting options. The next attempt may be easier");
        talkTextDic_EN.Add(-92, "You can adjust the autosave interval at the top right of the screen");
        talkTextDic_EN.Add(-93, "Can't stand Remilia's red screen effect? You can turn off the [Screen Effects] option at the top right");
        talkTextDic_EN.Add(-94, "At the top right of the screen you can adjust settings such as book transparency and danmaku transparency");
        talkTextDic_EN.Add(-95, "Allocate your doll resources wisely. The later a character appears, the stronger it is");
        talkTextDic_EN.Add(-96, "Balance how your dolls work together. When recovery exceeds the damage dealt, progress will stall");
        talkTextDic_EN.Add(-97, "The longer you stay in one stage, the higher Marisa's recovery efficiency climbs. Let's turn up the firepower!");
        talkTextDic_EN.Add(-98, "You can't retreat before finishing the tutorial. Hang in there a little longer!");
        talkTextDic_EN.Add(-99, "We suggest not building too many Kaenbyou dolls, or the stage progress will be hard to push forward. Stage progress depends on the number of books scattered around the house.");
        // -100 to -109 are the tutorial's short click instructions, one per step; -110 is a header
        // ending with a rule line and a newline, so an instruction written after it begins below
        // the rule.
        talkTextDic_EN.Add(-100, "Click Marisa's house");
        talkTextDic_EN.Add(-101, "Click to unlock Alice");
        talkTextDic_EN.Add(-102, "Click to view Alice's options");
        talkTextDic_EN.Add(-103, "Click the envelope to unlock Kaenbyou");
        talkTextDic_EN.Add(-104, "Click the envelope to unlock Hong Meiling");
        talkTextDic_EN.Add(-105, "Click the stage progress bar at the top");
        talkTextDic_EN.Add(-106, "Make Hong Meiling dolls or Cirno dolls to boost your fighting strength and push the progress bar (the progress bar depends on the number of books scattered around the house)");
        talkTextDic_EN.Add(-107, "Drive Marisa back");
        talkTextDic_EN.Add(-108, "Click Akyuu on the left to view your dolls' attack and recovery efficiency");
        talkTextDic_EN.Add(-109, "Click Retreat to start over");
        talkTextDic_EN.Add(-110, "Tutorial\n________________________________\n");
        // -111 to -118 are dialogue lines; -113 spaces its countdown with runs of blanks inside
        // the string, so the spacing shows as written.
        talkTextDic_EN.Add(-111, "Marisa! When are you going to return the books you borrowed?! Don't play dead! I know you're home!");
        talkTextDic_EN.Add(-112, "What's the harm in keeping them a bit longer? I'll give them back when I'm old.");
        talkTextDic_EN.Add(-113, "That excuse again? Don't make me use force!\n3...      2...      1...");
        talkTextDic_EN.Add(-114, "... ...");
        talkTextDic_EN.Add(-115, "Reimu! This is an incident!");
        talkTextDic_EN.Add(-116, "What are you all crowding around here for?! Break it up, break it up!");
        talkTextDic_EN.Add(-117, "Saying your prayers? Got any last words?!");
        talkTextDic_EN.Add(-118, "Nothing more to say. Let's settle this, fast.");
        // Key 0 is already taken here by the closing notice, which is why the tutorial loop at the
        // end of the method starts at key 1.
        talkTextDic_EN.Add(0, "The demo is over. Thank you so much for playing!\nCommunity QQ group: 123456789\n\nThe full game is planned for release at the end of November, with more characters and features to use.\n\nIf you like our game, you can support us by clicking the button above to add it to your wishlist.");

        // Status names by index 0–10; each name's effect text is 10000 higher, e.g. "Burn" at 0
        // with "Takes 1 damage continuously" at 10000, and "Strategist" at 2 is the status the
        // Yakumo Ran upgrade effect (20339) says it grants.
        string[] tempTextGenArray1 = {

            "Burn","Shock","Strategist","Onbashira","Scarlet Mist",
            "Vulnerable","Haunted","Cursed","Well Fed","Keen Sight",
            "Dragon Orb",
        };
        // Key equals index, so the 11 names occupy 0–10, well below the character names that start
        // at 100.
        for (int i = 0; i < tempTextGenArray1.Length; i++)
        {
            itemsTextDic_EN.Add(i, tempTextGenArray1[i]);
        }
        // Effect lines in the same order and count as the names above; if either array gains or
        // loses an entry without the other, every later status shows another status's effect.
        string[] tempTextGenArray2 = {

            "Takes 1 damage continuously","Takes 2 damage continuously","Global damage increased by 100%","Global damage increased by 100%","Global damage increased by 200%",
            "Damage taken increased by 50%","Damage taken increased by 50%","Damage taken increased by 100%","Global damage increased by 50%","All dolls gain 12% evasion",
            "Global damage +100%",
             
             
        };
        // Index plus 10000: the last entry, index 10 ("Dragon Orb"), lands at 10010 with "Global
        // damage +100%".
        for (int i = 0; i < tempTextGenArray2.Length; i++)
        {
            itemsTextDic_EN.Add(10000 + i, tempTextGenArray2[i]);
        }

        // Character names by ID 0–42. The indexes match the character IDs TerrainManager uses: 31
        // Mystia, 32 Tewi, 33 Parsee and 42 Kokoro for the hidden-character prompts, and 34, the
        // building the falling leaves unlock, is the Aki sisters' entry.
        string[] tempTextGenArrayNames = {
            "Alice Margatroid","Rin Kaenbyou","Hong Meiling","Cirno","Sanae Kochiya",
            "Reisen Udongein Inaba","Aya Shameimaru","Patchouli Knowledge","Yukari Yakumo","Nitori Kawashiro",
            "Hina Kagiyama","Suika Ibuki","Yuuka Kazami","Youmu Konpaku","Yuyuko Saigyouji",
            "Satori Komeiji","Koishi Komeiji","Kanako Yasaka","Suwako Moriya","Utsuho Reiuji",
            "Eirin Yagokoro","Kaguya Houraisan","Fujiwara no Mokou","Sakuya Izayoi","Remilia Scarlet",
            "Flandre Scarlet","Myouren Temple","Iku Nagae","Tenshi Hinanawi","Komachi Onozuka",
            "Eiki Shiki","Mystia Lorelei","Tewi Inaba","Parsee Mizuhashi","Shizuha Aki & Minoriko Aki",
            "Keine Kamishirasawa","Koakuma","Kosuzu Motoori","Shion Yorigami & Joon Yorigami","Rin Satsuki",
            "Kasen","Nue Houjuu","Hata no Kokoro",
        };

        // 43 names fill 100–142, so character n's name is at 100 + n, e.g. Kokoro (42) at 142.
        for (int i = 0; i < tempTextGenArrayNames.Length; i++)
        {
            itemsTextDic_EN.Add(100 + i, tempTextGenArrayNames[i]);
        }

        // Thirty feature titles, one per character 0–29 in the same order as the names (0 Alice
        // through 29 Komachi); they go into the system table, not the items table.
        string[] tempTextGenArrayTitles = {
            "Doll Legion","Hell Train","Golden Spirit","Cirno the Brave","Lucky Fortune",
            "Extended Magazine","Youkai Kamaitachi","Sage of the Library","Treasury of the Sage","Smart Safety Production System",
            "Unlucky Little Blonde Girl","Drunkard's Binge","Gatling Peashooter","Haunted Mansion","Ghost Beneath the Cherry Tree",
            "Peeking Through the Peephole","Little Sister Is Acting Weird","Solemn Ancient Battlefield","Stone Frog God","Controlled Nuclear Fusion",
            "Help Me! Eirin!","Get a Job! Your Highness!","Screw It, I'm Going All Out","Jet-Black Will","Majestic Lord of the Night",
            "More Brats Than Ever","Warning: High Energy Ahead","Scarlet Robe Drill","Hisouten of All Humanity","Day Trip to the Sanzu River",
        };

        // Index plus 200 in the system table: "Doll Legion" (Alice, index 0) at 200, "Day Trip to
        // the Sanzu River" (Komachi, index 29) at 229.
        for (int i = 0; i < tempTextGenArrayTitles.Length; i++)
        {
            systemTextDic_EN.Add(200 + i, tempTextGenArrayTitles[i]);
        }
        // Descriptions in the same order as the titles, so the feature whose title is at system
        // key 200 + i has its description at item key 200 + i.
        string[] tempTextGenArray3 = {
            "Starting Shanghai Doll count +3, and Shanghai Doll combo chance increased by 30%",
            "Starting Kaenbyou Doll count +3, and your first click on the house deals 100 damage",
            "Hong Meiling Doll's recoil after a flying kick is reduced by 70%, with an extra 30% chance to trigger [Ora Punch]. Nothing special, you just made her angry.",
            "Cirno unlocks the upgrade [Cirno the Hero]. Icicle count of all Cirno Dolls x2.0. Cirno the Hero would have done the same.",
            "Sanae Dolls no longer draw Curse or Great Curse fortunes, because she just throws those useless junk slips away.",
            "Reisen Doll bullet count x3.0, recoil removed, and her shots now spread. I suspect she's even firing her suppositories.",
            "Shameimaru Aya's [Kamaitachi Veil] can create whirlwinds, which is cool, and it throws books farther. Also, [Kamaitachi Veil]'s trigger interval is reduced by 50%.",
            "Having seen the Gate of Truth and paid the price, Patchouli unlocks the upgrade [Philosopher's Stone].",
            "Yakumo Yukari unleashes her Sage's Treasury: Yakumo Yukari Doll's [Gap Shot] duration increased by 100%, though it's not yet enough to make her use her Anti-World Noble Phantasm.",
            "Kawashiro Nitori unlocks the upgrade [Overload], and KP-03 can summon floating funnels to support its attacks.",
            "Kagiyama Hina Doll's [Curse of Misfortune] stops Marisa from recovering more books.",
            "The giant Suika Doll can swallow 50% of the books Marisa recovers and throw some of them up onto the book pile. They still work after a wash.",
            "Yuuka automatically gathers sunlight to plant Bean Shooters. Bean Shooter bullet count +3. There are no zombies to shoot, so this time they fire at the house.",
            "Every dash hit from Youmu applies Haunted, increasing the target's damage taken by 50%, even though Youmu herself is scared of these ghosts.",
            "A corpse is talking? Yuyuko unlocks the upgrade [Resurrection Butterfly], and butterfly count of her other skills x2.",
            "Let me see who else wants to steal books! Komeiji Satori moves closer to Marisa's house. Each attack applies one extra weak point.",
            "Komeiji Koishi Doll unlocks the upgrade [Berserk Mind]. Sync ratio over 400%! Komeiji Koishi, reactivated!",
            "The damage boost from Kanako's [Mountain of Faith] rises to 200%. Lady Kanako, why are you just watching!",
            "With 4 Suwako Dolls, [Froggy Braves the Wind and Rain] can summon a stone frog god statue that summons more frogs (200%). Very violent.",
            "Reiuji Utsuho, eliminate the target! When the Reiuji Utsuho Doll uses [Nuclear Fusion], she throws a nuke instead and no longer stops her other attacks.",
            "Eirin! Eirin! Yagokoro Eirin unlocks the upgrade [Hourai Elixir], and arrow count x2.",
            "Kaguya has decided to stop freeloading and heads out as a Part-Time Warrior. The Kaguya Doll no longer needs [Pay the Internet Bill] to activate.",
            "Looks like Mokou has run out of patience. Mokou unlocks the upgrade [Tail of Phoenix], and Flying Phoenix can apply massive Burn.",
            "Hong Meiling's blood fits perfectly! Sakuya is feeling HIGH, so she can stop time for longer. Sakuya scatters a lot more knives.",
            "That's enough, Sakuya. Time to show everyone the majesty of the Lord of the Night. Remilia unlocks the upgrade [Scarlet Devil Nightless Castle], and more bats spawn.",
            "One brat isn't destructive enough? Then have four! Flandre unlocks the upgrade [Forbidden Four of a Kind].",
            "Port gunners, the barrage is too thin! What are you doing! The Palanquin Ship crew unlocks the upgrade [Light of the Dharma Realm], and bullet count of all other upgrades x2.",
            "My drill is the drill that pierces the heavens! When Nagae Iku's [Dragonfish Drill] deals damage, it can consume [Burn] and [Shock] to call down an extra lightning strike.",
            "God of Heaven, Maiden of Earth, Heart of Humanity! Hinanawi Tenshi unlocks the upgrade [Hisouten of All Humankind]; each time a keystone vanishes, it deals an extra 500 earthquake damage.",
            "Want to try dying once? Onozuka Komachi's [Return Voyage to Higan] triggers an extra [Reaper's Great Scythe] when it hits the target.",
        };


        // Item keys 200–229 lie between the character names (100–142) and the upgrade names (300
        // onward), so these Add calls meet no existing key.
        for (int i = 0; i < tempTextGenArray3.Length; i++)
        {
            itemsTextDic_EN.Add(200 + i, tempTextGenArray3[i]);
        }



        // Upgrade names, 144 entries: each character block opens with its doll and lists its
        // upgrades, e.g. 0 "Shanghai Doll", 1 "Combo Attack", 2 "Quick Sewing", 3 "Kaenbyou Doll".
        // From index 117 on come extra items; 118 "Judgment" lands on key 418, the project number
        // in the Shikieiki class.
        string[] tempTextGenArray4 = {


            "Shanghai Doll","Combo Attack","Quick Sewing","Kaenbyou Doll","Capacity Up",
            "Cat Cart","Speed Up","Flaming Steps","Full Blast","Hong Meiling Doll",
            "Breathing Qigong","Ora Punch","Rainbow Mountain-Crushing Kick","Cirno Doll","Ice Fairy Power",
            "Absolute Zero","Cirno the Hero","Sanae Doll","Call the Wind","Omikuji",
            "Reisen Doll","Kokushi Musou Medicine","Illusory Parallax","Hazy Moon Flower Bookmark","Aya Doll",
            "News Investigation","Tengu Wind","Kamaitachi Veil","Wind God Girl",


            "Patchouli Doll","Agni Shine","Princess Undine","Diamond Silver Spear","Satellite Himawari",
            "Emerald Megalith","Philosopher's Stone","Royal Flare","Yakumo Yukari Doll","Chen",
            "Yakumo Ran","Gap Teleport","Gap Shot","Train Crash",

            "Kawashiro Nitori Doll","Kappa Mecha","KP-03 Kappa","Overload","Kagiyama Hina Doll",
            "Broken Amulet","Curse of Misfortune","Suika Doll","Giant Form",
            "Night Parade of a Hundred Oni","Yuuka Doll","Garden of the Sun","Master Spark",

            "Youmu Doll","Phantom Teamwork","Future Eternity Slash","Six Senses Purifying Slash","Yuyuko Doll",
            "Swallowtail Crest Death Spear","Fan of Kasho","Resurrection Butterfly","Komeiji Satori Doll","Rapid Insight","Mind Reading",

            "Komeiji Koishi Doll","Unconsciousness","Urban Legend","Berserk Mind",

            "Kanako Doll","Expanded Onbashira","Mountain of Faith",

            "Suwako Doll","Froggy Braves the Wind and Rain","Mishaguji",

            "Reiuji Utsuho Doll","Runaway Dash","Nuclear Fusion",

            "Eirin Doll","Spread Shot","Yagokoro Workout","Hourai Elixir",
            "Kaguya Doll","Pay the Internet Bill","Immortal Body","Mokou Doll","Flying Phoenix","Tail of Phoenix",

            "Sakuya Doll","Silver Leap","Time Stop",


            "Remilia Doll","Lord of the Night","Spear the Gungnir","Scarlet Devil Nightless Castle",

            "Flandre Doll","Laevateinn","Demon Eye","Forbidden Four of a Kind",

            "Palanquin Ship Doll","Anchor Loadout","Levitation Loadout","Radiance Loadout","Light of the Dharma Realm",


            "Nagae Iku Doll","Dragon God's Feathered Robe","Dragonfish Drill","Dragon Palace Swimming Shot",

            "Tenshi Doll","Keystone of Divine Punishment","Sword of Hisou","Hisouten of All Humankind",

            "Komachi Doll","Reaper's Great Scythe","Return Voyage to Higan",


            "Back to Work",
            "Judgment",
            "Miracle of the Living God",
            "Masochism Unleashed",





            "Yakitori",
            "Charcoal-Grilled Lamprey",
            "Night Sparrow's Song",
            "Lucky Rabbit's Foot - Great Fortune Crest",
            "Jealousy Blast - Ox Hour Shrine Visit",
            "Bountiful Harvest - Autumn Leaf Roasted Sweet Potato",
            "Here and Not Here - History Erasure",
            "Here and Not Here - History Creation",
            "Demonic Possession - Book Search",
            "Fantasy Speed-Reading - Deep Analysis",
            "Misfortune - Spreading Bad Luck",
            "Spendthrift - Pluck Every Passing Goose",
            "Forgot to Delete This",
            "Masu of a Hundred Medicines",
            "Partner - Kume",
            "Partner - Mukou",
            "Oni's Arm",
            "Ibaraki Kasen",
            "Unidentified",
            "???",
            "???",
            "Kappa Scout",
            "Hata no Kokoro Doll",

        };
        // Index plus 300: the last entry, 143 ("Hata no Kokoro Doll"), lands at 443, so key 444
        // stays free for the Add in the region below.
        for (int i = 0; i < tempTextGenArray4.Length; i++)
        {
            itemsTextDic_EN.Add(300 + i, tempTextGenArray4[i]);
        }


        // Three test lines, stored in the talk table rather than the items table.
        string[] tempTextGenArray5 = {

            "Test test","One !","Two !",


        };
        // Index plus 9000 gives talk keys 9000–9002, far from the tutorial pages at 1–22.
        for (int i = 0; i < tempTextGenArray5.Length; i++)
        {
            talkTextDic_EN.Add(9000 + i, tempTextGenArray5[i]);
        }
        // Upgrade effects, 144 entries in the same order as the names, so upgrade key k has its
        // effect at k + 20000: "Cirno Doll" at 313 pairs with "Get 1 Cirno Doll that fires
        // icicles" at 20313. Komachi's block has three names but four effects; the fourth, index
        // 117, pairs with the name "Back to Work" at 417, so the two arrays stay one for one.
        string[] tempTextGenArray6 = {

            "Get 2 Shanghai Dolls that attack the target",
            "After each attack, there is a chance to start the next attack immediately",
            "Every Shanghai Doll made, past and future, yields +1 doll",
            "Get 1 Kaenbyou Doll that can collect books from the ground",
            "Books carried +1",
            "Books carried +5",
            "Move speed +10",
            "Move speed +20",
            "Move speed +230",
            "Get 1 Hong Meiling Doll that attacks with flying kicks",
            "Steadies her breath before attacking, and deals 3.0x damage",
            "Each attack has a chance to trigger an Ora Punch, and Ora Punch damage is increased",
            "Each Ora Punch builds Rage. When Rage is full, she can unleash a Rainbow Mountain-Crusher Kick for 9.0x damage, launching herself far away",
            "Get 1 Cirno Doll that fires icicles",
            "Attack changes to throwing ice spears, while still firing twice as many icicles",
            "Attacks build up Ice Energy. When it is full, the Cirno Doll turns into an ice ball and rams the target",
            "Get 1 Hero Cirno Doll",
            "Get 1 Sanae Doll. She can't attack, but whips up whirlwinds that toss books on the ground toward the book pile",
            "Books a whirlwind can carry +1",
            "Each attack has a 50% chance to draw a fortune: Great Luck - raises a big whirlwind, Good Luck - creates one extra small whirlwind, Bad Luck - one fewer small whirlwind, Great Misfortune - the Sanae Doll falls over",
            "Get 1 Reisen Doll that fires bullets",
            "Attack interval shortened by 50% and each bullet's damage +1, but attacking makes her recoil",
            "90% chance to dodge when attacked",
            "Switches to Lunar War Veteran mode: firing time +100%, and the recoil is removed",
            "Get 1 Shameimaru Aya Doll that fires wind bullets",
            "Every 20 attacks, applies a weak point to the target. Clicking a weak point deals heavy damage.",
            "Hits have a chance to turn into a tengu whirlwind that tosses books straight to their destination",
            "Once every 5 seconds, dives swiftly at the target, dealing 10.0x damage",
            "Action efficiency of all the Aya Doll's upgrades +100%",


            "Get 1 Patchouli Doll that fires homing fireballs",
            "Attack changes to hurling a big fireball that bursts into flames, dealing 8.0x damage and inflicting Burn. (Taking this upgrade cancels the others)",
            "Attack changes to firing bubbles. When a bubble pops after dealing damage, it splits into more small bubbles that deal damage. (Taking this upgrade cancels the others)",
            "Attack changes to throwing 3 silver spears, dealing 2.0x damage. (Taking this upgrade cancels the others)",
            "Attack changes to summoning 2 wood spirits that circle each other and keep scattering danmaku. (Taking this upgrade cancels the others)",
            "Summons three Emerald Megaliths that burst from the ground to strike the target, dealing 2.0x damage. (Taking this upgrade cancels the others)",
            "Allows all upgrades to be active at once, and the Philosopher's Stones fire danmaku in support.",
            "Once every 60 seconds, unleashes Royal Flare, dealing 400x damage and inflicting Burn.",
            "Get 1 Yakumo Yukari Doll that fires purple bullets",
            "Summons Chen to ram the target, dealing continuous damage",
            "Summons Yakumo Ran, granting everyone the Strategist status: global damage +100%",
            "Gaps instantly teleport the Kaenbyou Dolls, so they no longer have to run back and forth",
            "Once every 4 seconds, opens 6 gaps that fire 2 volleys",
            "Once every 60 seconds, summons a train that slams into the target three times, dealing 450x damage",


            "Get 1 Kawashiro Nitori Doll that fires water bullets",
            "Upgrades one Kawashiro Nitori Doll into a Kappa Mech",
            "Upgrades one Kawashiro Nitori Doll into the KP-03 Kappa",
            "Attack interval shortened by 50%, but attacks may damage books on the ground",
            "Get 1 Kagiyama Hina Doll whose attacks inflict Curse",
            "Misfortune gathering speed +100%",
            "Marisa recovers books more slowly",
            "Get 1 Suika Doll that lifts and hurls boulders",
            "One Suika grows giant: her attacks inflict Vulnerable, and she can suck up the books on the ground and blast them away",
            "One Suika splits into 3 little Suikas that no longer attack but toss the books on the ground straight onto the book pile",
            "Get 1 Yuuka Doll that fires lasers",
            "Plants sunflowers to harvest sun energy and keeps creating Peashooters to attack",
            "When hit by Marisa's Master Spark, she fires back with a Master Spark of her own",

            "Get 1 Youmu Doll that dashes at the target and slashes",
            "Her half-phantom can fire cherry blossom danmaku",
            "After her dash hits the target, she follows up with a flurry of slashes",
            "Once every 60 seconds, delivers a plunging slash to the target hit, scattering a storm of cherry blossoms and inflicting Vulnerable",


            "Get 1 Yuyuko Doll that fires Netherworld butterflies",
            "Fires a purple laser along with a swarm of butterfly danmaku",
            "Opens her fan, continuously firing lots of butterfly danmaku",
            "When knocked down, opens her fan and fires lots of lasers and butterflies",


            "Get 1 Komeiji Satori Doll whose attacks apply weak points. Clicking a weak point deals heavy damage.",
            "Attack interval shortened by 50%",
            "Dodges every attack",



            "Get 1 Komeiji Koishi Doll that fires hearts",
            "The Komeiji Koishi Doll can spread a field of the unconscious, and no doll inside it takes damage",
            "Attack changes to rapid strikes with a kitchen knife",
            "Komeiji Koishi goes totally abstract and launches a fierce assault, swinging her beloved fishing rod",



            "Get 1 Kanako Doll that fires talismans",
            "Instantly equips Onbashira and can fire shells that rain down on the target from the sky",
            "Summons Onbashira that land around the field, continuously granting all allies a 100% damage boost",



            "Get 1 Suwako Doll that fires water bullets",
            "The Suwako Doll summons a horde of blue ghost frogs that close in on the target from all sides and explode on contact",
            "Once enough frogs have been sacrificed, summons Mishaguji to glare at Marisa's house, continuously inflicting Curse and attacking",


            "Get 1 Reiuji Utsuho Doll that fires lots of light orbs",
            "When her shots overheat, the Reiuji Utsuho Doll spreads wings of light and rams around dealing damage, inflicting Burn",
            "The Reiuji Utsuho Doll's attack changes to setting off a small nuclear blast on the target. She needs some time to recover after each blast",


            "Get 1 Eirin Doll that fires arrows",
            "The Eirin Doll fires 100% more arrows",
            "All dolls slowly regenerate HP",
            "The Eirin Doll can tend to downed allies, speeding up their recovery",


            "Get 1 Kaguya Doll. She doesn't seem very motivated",
            "The Kaguya Doll gets motivated",
            "The Kaguya Doll cannot die",

            "Get 1 Mokou Doll that fires fireballs",
            "The Mokou Doll turns into a firebird and rams the target, inflicting heavy Burn",
            "Soaring Phoenix Wings inflicts massive Burn and detonates every Burn on the target, dealing all the damage at once",


            "Get 1 Sakuya Doll that throws lots of knives",
            "The Sakuya Doll conjures a swarm of flying knives that then shoot at the target",
            "The Sakuya Doll's attack changes to stopping time and placing lots of knives around the target",



            "Get 1 Remilia Doll that fires red needle bullets",
            "The Remilia Doll calls up a magic circle that summons red bats to ram the target",
            "The Remilia Doll charges up and hurls the divine spear for high damage",
            "The Remilia Doll dashes to the target and unleashes a huge pillar of light, and a scarlet mist begins to spread",



            "Get 1 Flandre Doll that attacks at close range",
            "The Flandre Doll's weapon becomes Laevatein, inflicting Burn",
            "The Flandre Doll's attacks automatically trigger all weak points",
            "Every Flandre Doll currently on the field splits into 4",



            "Get 1 Palanquin Ship Doll that fires danmaku",
            "Murasa Minamitsu joins the crew: ghostly anchors appear on the ship and can be dropped to attack",
            "Kumoi Ichirin joins the crew: clouds and Unzan appear around the ship, and attack frequency rises",
            "Toramaru Shou joins the crew: the ship can fire needle lasers",
            "Hijiri Byakuren joins the crew: a halo appears around the ship, and it adds heavy danmaku attacks",


            "Get 1 Nagae Iku Doll that fires electric orbs",
            "The Nagae Iku Doll can call down lightning on the target, inflicting Shock",
            "The Nagae Iku Doll can turn her robe into a drill for multi-hit attacks",
            "The Nagae Iku Doll can release ball lightning that deals continuous damage and inflicts heavy Shock",


            "Get 1 Tenshi Doll that fires scarlet needle bullets",
            "The Tenshi Doll can drop keystones for massive damage, and a keystone deals massive damage again when destroyed",
            "The Tenshi Doll's attack changes to charging in and hacking wildly with the Sword of Hisou",
            "The Tenshi Doll charges up, gathering everyone's qi, then calls down a huge red pillar of light",


            "Get 1 Komachi Doll. She's slacking off again",
            "Once every 10 seconds, the Komachi Doll swings her giant shinigami scythe, inflicting Vulnerable",
            "Once every 20 seconds, the Komachi Doll rams the target with her Sanzu River ferry for heavy damage, inflicting Vulnerable",
            "The Komachi Doll rests less, and all skill cooldowns are reduced by [target level x10%]",



            "Drive Marisa back one more time to claim victory",
            "Summoned whirlwinds +1",
            "Whenever the Tenshi Doll slashes the house with the Sword of Hisou while the house is under [Shock], she gets zapped by its current. It feels kind of good, so her slashes get faster and faster, but the current gets used up. (Each 1s of Shock reduces skill CD by 10%, up to 80%)",
            "Use ingredients (Poultry + Green Onion) to make yakitori skewers and gain the [Full] status. (Global damage +50%)",
            "Use ingredients (Lamprey + Mushroom) to make charcoal-grilled lamprey and gain the [Clear Sight] status. (All dolls gain 12% dodge)",
            "Marisa's attack speed is slowed by 50%",
            "Mouse clicks have a chance to deal critical damage (chance +5%), and critical damage is increased (+10)",
            "Weak point damage +20%",
            "HP of all dolls +10%",
            "Once every 10 seconds, creates a history-erasing field at the mouse position that lasts 5 seconds and erases any of Marisa's danmaku that touches it.",
            "After each history erasure, the erased danmaku is fired from the mouse position and can damage Marisa.",
            "Koakuma clings to the mouse cursor: each click on Marisa's house recovers books instantly. (Books recovered +1)",
            "Value of all recovered books +1",
            "Marisa's recovery efficiency -10%",
            "Marisa inexplicably falls ill: damage taken per second +100",
            "(Error)",
            "Continuously regenerates her own HP, and attack +10",
            "Summons a great eagle to attack",
            "With a raijuu's help, attacks turn into lightning and inflict Shock",
            "Summons Shadow Kasen to fight alongside. Come, my partner, let us become one once more!",
            "Kasen becomes one with the Oni Arm and transforms into Oni Kasen. Oni Kasen's stats and attack power depend on several other upgrades. I am none other than Ibaraki Kasen, one of the Four Devas! Now that I have my arm back, how could I possibly lose!",
            "???",
            "???",
            "???",

            "Get a Scout Kappa Doll as support. They don't attack enemies; instead they shoot down the bottles and Mini-Hakkeros that Marisa throws out",
            "Get a Hata no Kokoro Doll. Press [F1] to control the Kokoro Doll yourself and attack. Once her spirit power is charged, press [F][Q][E][R] to use skills. The Kokoro Doll grows stronger as the stage progresses"

        };
        // Index plus 20300: index 143 ends at 20443, paired with the Kokoro doll's name at 443.
        for (int i = 0; i < tempTextGenArray6.Length; i++)
        {
            itemsTextDic_EN.Add(20300 + i, tempTextGenArray6[i]);
        }





        #region New release content

        // This region must run after the loops: it writes through the indexer, which replaces an
        // existing value, whereas Add would throw because 421 (300 + 121) already holds
        // "Yakitori". The name becomes "Tamagoyaki".
        itemsTextDic_EN[421] = "Tamagoyaki";
        // 20421 is the effect line of the same index 121, replaced so that the recipe matches the
        // new name.
        itemsTextDic_EN[20421] = "Use ingredients (Bird Egg + Green Onion) to make tamagoyaki and gain the [Full] status. (Global damage +50%)";
        // 20352 is the effect of index 52, "Night Parade of a Hundred Oni" at 352; only the effect
        // changes, the name stays.
        itemsTextDic_EN[20352] = "One Suika splits into a swarm of mini Suikas that no longer attack but toss the books on the ground straight onto the book pile";
        // 20424 is the effect of index 124, the click-crit item at 424; the stated chance changes
        // from +5% to +10%.
        itemsTextDic_EN[20424] = "Mouse clicks have a chance to deal critical damage (chance +10%), and critical damage is increased (+10)";
        // Add rather than the indexer, because 444 is the first key past the last upgrade name 443
        // and so is new; running this line twice in one call would throw.
        itemsTextDic_EN.Add(444,"Auto Gather");
        // Its effect at 444 + 20000, the same name-to-effect offset as the loop-filled upgrades.
        itemsTextDic_EN.Add(20444, "Ingredients are gathered automatically when they disappear");
        // 20315 is the effect of index 15, "Absolute Zero", extended with the mist and the
        // Vulnerable status.
        itemsTextDic_EN[20315] = "Attacks build up Ice Energy. When it is full, the Cirno Doll turns into an ice ball and rams the target, releasing an icy mist at the target's position that inflicts Vulnerable";
        // 20351 is the effect of index 51, "Giant Form", now keeping only the Vulnerable part of
        // the original line.
        itemsTextDic_EN[20351] = "One Suika grows giant, and her attacks can inflict Vulnerable";
        // 20346 is the effect of index 46, "Overload", now without the risk to books on the
        // ground.
        itemsTextDic_EN[20346] = "Attack interval shortened by 50%";
        #endregion

        // Tutorial pages with an empty entry at index 0, so page n sits at index n. The numbers
        // match the guides TerrainManager opens: 14 when Marisa comes out (MarisaIn), 16 when she
        // flees (MarisaOut) and 22 for the meeting point of a new phase.
        string[] tempTextGenArray7 = {

            "",
            "Click Alice's house to start the tutorial.",
            "This is the strategy meeting screen. Here you can pick different items to activate and gain support effects. Meeting items are unlocked by advancing through phases during play, so for now let's head straight into the game.",
            "Welcome to Marisa's doorstep. Marisa has shut herself inside, and Alice, who came to get her books back, is furious. Help Alice take the books back!",
            "Every time you left-click Marisa's house, you deal damage and knock books loose.",
            "Nice work, you've made Marisa cough up a book! But clicking only does so much damage. Maybe click Alice and see what she can do.",
            "Alice has brought her Shanghai Dolls. These dolls attack on their own, so from now on your hands are free.",
            "But this many dolls still isn't enough to get all the books back. Click Alice again and try summoning more dolls to help.",
            "In Alice's dialogue options, you can click items to produce more dolls. But you clearly don't have enough resources (books) to make dolls. Look at the top-left corner of the screen: that's where you can check how many resources you have.",
            "See the envelope next to Alice? That's a friend Alice called, arriving to help. Looks like everyone is fed up with Marisa's thieving. Click the envelope to see who it is.",
            "Rin Kaenbyou has brought her Kaenbyou Dolls. They gather the books scattered on the ground and turn them into resources, and clicking them makes them work faster. Now you have enough resources to produce more dolls. There seem to be more envelopes, so go check them out.",
            "Hong Meiling has come to help, we're saved! You can turn Shanghai Dolls into other characters' dolls, which are usually stronger than Shanghai Dolls. When you run short of Shanghai Dolls, remember to go to Alice to make more.",
            "Notice the progress bar at the top of the screen? When too many of the books you knock down pile up on the ground, the bar starts to fill. Marisa won't let you take that many books: when the bar is full, she comes out in person to take them back, and that's the BOSS battle.",
            "Try boosting your dolls' combat power so the books pile up enough to lure Marisa out. Meanwhile, you can hold the right mouse button to move the view, and use the mouse wheel to zoom.",
            "Marisa finally couldn't hold back and showed up! This is your chance, beat her now!",
            "Looks like Marisa is fighting back harder than expected, and some of our dolls have fallen. But don't worry: these dolls run on Alice's magic, so give them a little time and they'll recover on their own. Marisa doesn't stand a chance!",
            "Marisa has fled! Sadly she escaped back into the house, and we couldn't subdue her. But don't lose heart: we got the stars (resources) she left behind as she fled. Use these magic-filled stars to upgrade your dolls.",
            "Now a new phase begins, and in it more help will arrive. Click those envelopes to welcome new friends. While you're at it, check on the left what Akyuu can do for you.",
            "Akyuu keeps the record of this operation. Here you can see everyone's damage efficiency and book recovery efficiency.",
            "The key thing to watch: from the start of phase two on, the crafty Marisa keeps recovering books. The longer you drag out a phase, the faster Marisa recovers them.",
            "Note that once you can't take books back as fast as Marisa recovers them, the operation has basically failed. At that point, click the Retreat button at the top of the screen to go back to Alice's house, hold a new strategy meeting, and organize another raid.",
            "That's the end of the tutorial. We've already wasted quite a bit of time this round, so let's retreat once and try again.",
            "Each time you reach a brand-new phase for the first time, you permanently gain 1 meeting point. Spend it wisely to strengthen your dolls. You can press [TAB] at any time to open the meeting."

        };
        // Starts at 1 and skips the empty entry 0; key 0 already holds the closing notice, so an
        // Add there would throw.
        for (int i = 1; i < tempTextGenArray7.Length; i++)
        {
            // Page i goes to talk key i, so the 22 pages fill keys 1–22.
            talkTextDic_EN.Add(i, tempTextGenArray7[i]);
        }
    }
}
