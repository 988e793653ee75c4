/*
 * Holds a fixed table of 81 item rows and serves them by key. Each row pairs a key such as Item_0
 * with an English label, an English line and that line in further languages. A private constructor
 * fills Rows, and outside code reaches the table only through the static Instance property. That
 * property reads a field of a nested class, so the table is built once, on first use. Lookups turn
 * a rowIds value, or a string parsed as one, into an int list index. They therefore rely on rowIds
 * values, rowNames entries and Rows positions lining up one to one. String lookups that fail to
 * parse or to index log through Unity's Debug.LogError and return null.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
namespace Google2u
{
    /// <summary>
    /// Sealed, with a private constructor, so no subclass or outside code can create a second
    /// table; the one object lives in NestedRoom_4.instance. The methods below offer two lookup
    /// shapes. GetGenRow hands back the row typed as IGoogle2uRow, which compiles because a
    /// Room_4Row can be assigned to that interface. GetRow returns Room_4Row itself, so callers
    /// reach its members without a cast. Each shape comes in a string-key overload and a rowIds
    /// overload.
    /// </summary>
    public sealed class Room_4 : IGoogle2uDB
{
    /// <summary>
    /// Row keys in list order, one per rowIds member and per entry of Rows. For any index i,
    /// rowNames[i], the enum member with value i and the first argument of the i-th Rows.Add call
    /// are the same text; index 5 gives Item_5 in all three. The array runs from Item_0 to Item_80,
    /// 81 entries. It is public and writable, and the lookups below parse against rowIds rather
    /// than this array, so editing it changes no lookup result.
    /// </summary>
    public string[] rowNames = new string[]{
        "Item_0",
        "Item_1",
        "Item_2",
        "Item_3",
        "Item_4",
        "Item_5",
        "Item_6",
        "Item_7",
        "Item_8",
        "Item_9",
        "Item_10",
        "Item_11",
        "Item_12",
        "Item_13",
        "Item_14",
        "Item_15",
        "Item_16",
        "Item_17",
        "Item_18",
        "Item_19",
        "Item_20",
        "Item_21",
        "Item_22",
        "Item_23",
        "Item_24",
        "Item_25",
        "Item_26",
        "Item_27",
        "Item_28",
        "Item_29",
        "Item_30",
        "Item_31",
        "Item_32",
        "Item_33",
        "Item_34",
        "Item_35",
        "Item_36",
        "Item_37",
        "Item_38",
        "Item_39",
        "Item_40",
        "Item_41",
        "Item_42",
        "Item_43",
        "Item_44",
        "Item_45",
        "Item_46",
        "Item_47",
        "Item_48",
        "Item_49",
        "Item_50",
        "Item_51",
        "Item_52",
        "Item_53",
        "Item_54",
        "Item_55",
        "Item_56",
        "Item_57",
        "Item_58",
        "Item_59",
        "Item_60",
        "Item_61",
        "Item_62",
        "Item_63",
        "Item_64",
        "Item_65",
        "Item_66",
        "Item_67",
        "Item_68",
        "Item_69",
        "Item_70",
        "Item_71",
        "Item_72",
        "Item_73",
        "Item_74",
        "Item_75",
        "Item_76",
        "Item_77",
        "Item_78",
        "Item_79",
        "Item_80",
    };

    /// <summary>
    /// Names every row by its position: each member's value is written out explicitly and equals
    /// its index in Rows. Lookups cast the enum straight to int and index the list. Renaming a
    /// member therefore changes only which text the string lookups accept. Renumbering a member, or
    /// reordering the Rows.Add calls, makes that id return a different item. A new row needs a
    /// member with the next value, 81, appended here, in rowNames and at the end of the
    /// constructor.
    /// </summary>
    public enum rowIds{
        /// <summary>
        /// Value 0 resolves to the first row the constructor adds, the one keyed Item_0.
        /// </summary>
        Item_0 = 0,
        Item_1 = 1,
        Item_2 = 2,
        Item_3 = 3,
        Item_4 = 4,
        Item_5 = 5,
        Item_6 = 6,
        Item_7 = 7,
        Item_8 = 8,
        Item_9 = 9,
        Item_10 = 10,
        Item_11 = 11,
        Item_12 = 12,
        Item_13 = 13,
        Item_14 = 14,
        Item_15 = 15,
        Item_16 = 16,
        Item_17 = 17,
        Item_18 = 18,
        Item_19 = 19,
        Item_20 = 20,
        Item_21 = 21,
        Item_22 = 22,
        Item_23 = 23,
        Item_24 = 24,
        Item_25 = 25,
        Item_26 = 26,
        Item_27 = 27,
        Item_28 = 28,
        Item_29 = 29,
        Item_30 = 30,
        Item_31 = 31,
        Item_32 = 32,
        Item_33 = 33,
        Item_34 = 34,
        Item_35 = 35,
        Item_36 = 36,
        Item_37 = 37,
        Item_38 = 38,
        Item_39 = 39,
        /// <summary>
        /// Worked case: rowIds.Item_40 casts to 40, and Rows[40] is the row built by the Rows.Add
        /// call whose key is Item_40, the forty-first call in the constructor.
        /// </summary>
        Item_40 = 40,
        Item_41 = 41,
        Item_42 = 42,
        Item_43 = 43,
        Item_44 = 44,
        Item_45 = 45,
        Item_46 = 46,
        Item_47 = 47,
        Item_48 = 48,
        Item_49 = 49,
        Item_50 = 50,
        Item_51 = 51,
        Item_52 = 52,
        Item_53 = 53,
        Item_54 = 54,
        Item_55 = 55,
        Item_56 = 56,
        Item_57 = 57,
        Item_58 = 58,
        Item_59 = 59,
        Item_60 = 60,
        Item_61 = 61,
        Item_62 = 62,
        Item_63 = 63,
        Item_64 = 64,
        Item_65 = 65,
        Item_66 = 66,
        Item_67 = 67,
        Item_68 = 68,
        Item_69 = 69,
        Item_70 = 70,
        Item_71 = 71,
        Item_72 = 72,
        Item_73 = 73,
        Item_74 = 74,
        Item_75 = 75,
        Item_76 = 76,
        Item_77 = 77,
        Item_78 = 78,
        Item_79 = 79,
        /// <summary>
        /// Highest value, 80; with 81 rows the valid indices are 0 through 80, and a parsed value
        /// above this has no row behind it.
        /// </summary>
        Item_80 = 80,
    }
    /// <summary>
    /// Backing store for every lookup, filled once by the constructor in key order. It is a public,
    /// mutable List. Lookups assume it still holds the 81 rows in the order they were added.
    /// Inserting, removing or sorting entries shifts positions, so an id then reads a neighbour's
    /// row or falls past the end. The field initializer runs before the constructor body, so the
    /// list exists and is empty when the first Add executes.
    /// </summary>
    public List<Room_4Row> Rows = new List<Room_4Row>();
    /// <summary>
    /// Private, so the table is built only through NestedRoom_4's static field, which means this
    /// body runs once. It adds 81 rows, one statement per item, and the call order alone fixes each
    /// row's index. The calls must stay sorted by the numeric suffix of their key and in step with
    /// rowIds. Nothing removes duplicates: a repeated key would still take the next index and push
    /// every later row one place down.
    /// </summary>
    private Room_4()
    {
        // Each row is built from 16 strings in a fixed order. First comes the key, which must
        // equal the enum member of the same index, then a short English label and an English line.
        // That line follows in Spanish, French, Portuguese, Russian, simplified Chinese and
        // traditional Chinese. The tenth position is an empty string in these rows. Japanese,
        // German, Italian, Korean, Thai and Malay come last. Room_4Row's constructor decides which
        // member each position fills, so a new row must keep this order and count.
        Rows.Add(new Room_4Row("Item_0", "Love Potion", "When your heart will not go on.", "Cuando tu corazón no sigue adelante.", "Pour succomber à l'amour.", "Quando o coração não aguenta.", "Для особо бессердечных.", "你的心跳将会停止。", "在你的心無法繼續時使用。", "", "愛が報われないときに。", "Damit die Liebe hinfällt, wo sie soll.", "Quando all'amore serve una spintarella.", "마음이 움직이지 않는 사람에게 씁니다.", "เมื่อใจของคุณไม่ยินยอม", "Hati anda menjadi keras."));
        // Index 1, key Item_1. The key text is stored in the row, but the lookups here go by list
        // position and never compare against it, so the key and the call order must be kept
        // matching by hand.
        Rows.Add(new Room_4Row("Item_1", "Star creature with a balloon", "Very attached to its balloon.", "Muy apegado a su globo.", "Son ballon ? Toute sa vie !", "Adora o seu balão.", "Очень любит свой шарик.", "超爱它的气球。", "與它的氣球緊緊相依。", "", "風船から離れられない。", "Da hängt jemand sehr an seinem Ballon.", "Tiene molto al suo palloncino.", "풍선을 못 잡아 안달입니다.", "ติดลูกโป่งของมันมาก", "Sangat menyukai belonnya."));
        Rows.Add(new Room_4Row("Item_2", "Wet Hairball", "Which KleptoCat coughed this up?!", "¿Qué KleptoCat escupió esto?", "À quel KleptoCat appartient cette boule de poils ?!", "Mas qual será o gatinho que cuspiu isso?", "Какой клептокотик это выплюнул?", "哪只小偷猫干的？！", "這是哪個神偷貓咪咳出來的？！", "", "どのどろぼうネコが吐き出したのかな？", "Welche Klepto-Katze hat den denn rausgewürgt?!", "Quale KleptoGatto l'ha sputata?!", "어느 고양이가 토해낸 걸까요?", "แมว(จอม)ขโมย KleptoCat ตัวไหนที่ไอสิ่งนี้ออกมา?!", "KleptoCat mana yang batuk di sini?!"));
        Rows.Add(new Room_4Row("Item_3", "Sword in the Mushroom", "Ah the sword in the mushroom. Classic.", "Ah, la espada en el hongo. Un clásico.", "Ah, l'épée dans le champignon ! Un classique !", "Ah, a espada no cogumelo. É um clássico.", "Меч в грибе. Классика.", "哈，插在蘑菇中的箭。经典。", "啊，蘑菇中的劍。真是經典。", "", "剣の刺さったキノコ。古典的。", "Ah, Schwert und Pilz. Ein Klassiker.", "Ah, la spada nel fungo. Un classico.", "어디에 박힌 칼이라니, 완전 정석이죠.", "โอ้ มีดาบในเห็ด คลาสิกมาก", "Ah, pedan dalam cendawan. Klasik."));
        Rows.Add(new Room_4Row("Item_4", "Forest Spirit / Guardian", "Guardian of the forest.", "Guardian del bosque.", "Gardien de la forêt.", "Protetor da floresta.", "Страж леса.", "森林守护神。", "森林守護者。", "", "森の番人。", "Wächter des Waldes.", "Guardiano della foresta.", "숲의 수호자입니다.", "ผู้พิทักษ์ป่า", "Penjaga hutan."));
        Rows.Add(new Room_4Row("Item_5", "Storytelling Gnome", "It seems to be telling a story.", "Parece que cuenta una historia.", "On dirait qu'il veut raconter une histoire.", "Parece estar contando uma história.", "Кажется, он рассказывает историю.", "好像在讲故事。", "它似乎在訴說故事。", "", "お話ししているみたい。", "Der will mir wohl etwas erzählen.", "Sembra stia raccontando una storia.", "이야기를 하는 듯 보입니다.", "ดูเหมือนว่ามันกำลังเล่านิทาน", "Nampaknya dia bercerita."));
        Rows.Add(new Room_4Row("Item_6", "Lil listening Gnome", "It's listening intently.", "Está escuchando atentamente.", "Il écoute très attentivement.", "Está ouvindo atentamente.", "Он внимательно слушает.", "在专心倾听。", "它在專心聽講。", "", "熱心に耳を傾けてる。", "Der hört genau zu.", "Sta ascoltando attentamente.", "열심히 이야기를 듣고 있습니다.", "มันกำลังตั้งใจฟัง", "Dia mendengar dengan penuh perhatian."));
        Rows.Add(new Room_4Row("Item_7", "Other lil listening Gnome", "It appears to be very interested in something.", "Parece estar muy interesado en algo.", "Quelque chose semble captiver toute son attention.", "Tem um grande interesse em algo.", "Кажется, он чем-то очень заинтересован.", "好像对某个东西很感兴趣。", "它似乎對某事很感興趣。", "", "何かにすごく興味があるみたい。", "Der ist unheimlich interessiert.", "Sembra molto interessato a qualcosa.", "뭔가에 무척 흥미가 많은 것 같습니다.", "ดูเหมือนว่ามันกำลังสนใจบางอย่างอยู่", "Nampaknya dia amat berminat dengan sesuatu."));
        // The label, the second argument, can carry free-form notes in parentheses as here; this
        // type never parses it, and lookups go only by position.
        Rows.Add(new Room_4Row("Item_8", "Bob 1 (tiny Unicorn Hippopotamuses)", "Bobs are invisible, that’s why not a lot of people know them.", "Los bobs son invisibles, por eso no los conoce mucha gente.", "Les bobs sont invisibles, d'où la raison pour laquelle peu de gens sont au courant de leur existence.", "São invisíveis. Por isso pouca gente conhece.", "Единоносороги невидимые, поэтому большинство людей в них не верит.", "短尾猫是隐身的，所以知道它们的人不多。", "鮑勃是無形的，這是沒有很多人知道它們的原因。", "", "ボブは目に見えない。だから知ってる人が少ないんだ。", "Bobs sind unsichtbar – deswegen weiß kaum jemand, dass es sie gibt.", "I Bob sono invisibili, ecco perché sono in pochi a conoscerli.", "밥은 모습이 보이지 않습니다. 그래서 아는 사람이 적습니다.", "บ็อบไม่ชอบปรากฎตัว ด้วยเหตุนี้จึงมีคนรู้จักเขาไม่มากนัก", "Bob halimunan, itulah sebabnya tidak ramai orang mengenalinya."));
        Rows.Add(new Room_4Row("Item_9", "Some Sort of tick", "Likes to bury into your skin.", "Le gusta meterse debajo de la piel.", "Aime se planter dans la peau.", "Gosta do cheirinho da sua pele.", "Любит забираться под кожу.", "喜欢藏在你的皮肤里面。", "喜歡藏在你的皮膚下。", "", "皮膚に入ってこようとするよ。", "Geht unter die Haut.", "Ama infilarsi nella tua pelle.", "모공을 파고 들기를 좋아합니다.", "ชอบฝังตัวในผิวของคุณ", "Suka melekat pada kulit anda."));
        Rows.Add(new Room_4Row("Item_10", "Ugly cherub thing", "This doesn’t look like the angels I know.", "No se parece a los ángeles que conozco.", "Ne ressemble en rien aux anges qu'on connaît.", "Não se parece aos anjos que eu conheço.", "Он не особо похож на ангелов, которых я знаю.", "这不像是我认识的天使。", "這看起來不像我知道的天使。", "", "私の知ってる天使じゃない。", "Ich hab mir Engel immer ganz anders vorgestellt.", "Non somiglia affatto agli angeli che conosco.", "내가 아는 천사랑은 좀 다르게 생겼군요.", "นี่ไม่เหมือนกับนางฟ้าที่ฉันเคยเห็น", "Ini bukan seperti dewa yang saya kenal."));
        Rows.Add(new Room_4Row("Item_11", "Axolotl A", "What a cute axolotl.", "Qué hermoso ajolote.", "Oh, cet axolotl est trop mignon.", "Que axolote fofinho.", "Какой милый аксолотль.", "真是个可爱的美西螈。", "多麼可愛的蠑螈。", "", "可愛いアホロートル。", "Was für ein süßer kleiner Axolotl.", "Che tenero axolotl.", "귀여운 아흘로틀입니다.", "ช่างเป็นอาโชโลตล์ที่น่ารักมาก!", "Comelnya axolotl."));
        Rows.Add(new Room_4Row("Item_12", "One of Yue's Satanic Goats", "This goat cannot be trusted.", "Esta cabra no puede ser confiable.", "Ce bouc n'est pas digne de confiance.", "Esse cabra não é confiável.", "Этому козлу верить нельзя.", "不能相信这只山羊。", "你無法信任這隻山羊。", "", "このヤギは信用できない。", "Dieser Ziege kann man nicht trauen.", "Non ci si può fidare di questa capra.", "믿음이 안 가는 산양입니다.", "อย่าไว้ใจเจ้าแพะตัวนี้", "Kambing ini tidak boleh dipercayai."));
        Rows.Add(new Room_4Row("Item_13", "Sad Bubble", "Don't pop the sad bubble.", "No revientes la burbuja.", "Ne pas faire éclater la bulle tristounette.", "Não estoure a bolha tristinha.", "Не лопай грустный пузырь.", "不要冒出这个伤心的泡泡。", "別弄破這個悲傷的泡沫。", "", "悲しいシャボン玉を吹かないで。", "Vielleicht ist es auch nur Melancholie.", "Non scoppiare la bollicina triste.", "슬픈 버블을 터뜨리지 마세요.", "อย่าเจาะลูกโป่งแสนเศร้า", "Jangan letupkan buih kesedihan."));
        Rows.Add(new Room_4Row("Item_14", "Tentacle Bait", "Tends to grow when provoked.", "Tiende a crecer cuando se le provoca.", "A tendance à tripler de volume lorsqu'on le provoque.", "Cresce quando se sente provocado.", "Растет, когда его провоцируют.", "被激怒后会长大。", "它在被激怒時會變大。", "", "怒ると大きくなる。", "Wächst, wenn er provoziert wird.", "Cresce se lo provochi.", "건드리면 커집니다.", "มักขยายตัวเมื่อได้รับแรงกระตุ้น", "Cenderung menjadi panjang jika diganggu."));
        Rows.Add(new Room_4Row("Item_15", "A severed wizard hand", "It belonged to a famous wizard.", "Pertenece a un famoso mago.", "Appartenait jadis à un sorcier célébrissime.", "Pertencia a um feiticeiro famoso.", "Она принадлежала известному волшебнику.", "它属于一个有名的巫师。", "這是著名的巫師所有。", "", "有名な魔法使いのものだった。", "Die hat mal einem berühmten Zauberer gehört.", "Apparteneva a un famoso mago.", "유명한 마법사의 것이었습니다.", "มันเป็นของพ่อมดที่โด่งดัง", "Dimiliki oleh pendeta terkenal."));
        Rows.Add(new Room_4Row("Item_16", "Axolotl B", "This axolotl is special.", "Este ajolote es especial.", "Cet axolotl sort des sentiers battus.", "Este axolote é especial.", "Этот аксолотль необычный.", "这个美西螈很特别。", "這隻蠑螈很特別。", "", "このアホロートルは特別。", "Das ist ein ganz besonderer Axolotl.", "Questo axolotl è speciale.", "이 아흘로틀은 좀 특별합니다.", "อาโชโลตล์ตัวนี้มีความพิเศษ", "Axolotl ini istimewa."));
        Rows.Add(new Room_4Row("Item_17", "Growing Moss", "Treated with miracle grow.", "Usaron fertilizante mágico.", "Traité avec une potion de croissance miracle.", "Ganhou muito adubo.", "К нему применили волшебное средство для роста.", "经过奇迹生长处理。", "以奇跡般的成長處理。", "", "魔法の肥料をかけられた。", "Ohne Moos nix los.", "Concimato con fertilizzante miracoloso.", "기적적으로 성장하고 있습니다.", "เติบโตด้วยปาฏิหาริย์", "Dirawat dengan posyen ajaib."));
        Rows.Add(new Room_4Row("Item_18", "Girl's Undies", "Oh my...", "Oh mi...", "Oh là là...", "Alguém fez um desejo?", "О боже...", "噢，我的天……", "哦，我的天啊……", "", "こ、これは...", "Oha!", "Oh, cielo...", "헐, 이게 뭐야...", "คุณพระ...", "Oh…"));
        // The Korean text holds escaped quotation marks; each backslash-quote inside the literal
        // becomes a plain quote character in the stored value, and removing a backslash would end
        // the literal early and stop the build.
        Rows.Add(new Room_4Row("Item_19", "Security Camera", "We are watching you.", "Te estamos observando.", "Tu es observé.", "Estamos de olho.", "Мы за тобой следим.", "我们在观察你。", "我們在監視你。", "", "見てるよ。", "Ja, wir haben ein Auge auf dich.", "Ti stiamo osservando.", "\"지켜보고 있다.\"", "เรากำลังจับตาดูคุณอยู่", "Kami memerhatikan anda."));
        Rows.Add(new Room_4Row("Item_20", "B/W Photo of a bathtub", "The perfect art for a bathroom.", "El arte perfecto para un baño.", "L'œuvre d'art idéale pour une salle de bains.", "É perfeita para um banheiro.", "Отличная картина для ванной.", "浴室的完美艺术。", "浴室的完美藝術。", "", "浴室にぴったりのアート。", "Perfekt fürs Badezimmer.", "Un'opera d'arte perfetta per il bagno.", "완벽한 욕실 미술품입니다.", "เป็นงานศิลป์ที่เหมาะกับห้องน้ำนี้มาก", "Seni bilik air yang cantik."));
        Rows.Add(new Room_4Row("Item_21", "Wizard creature", "It appears to summoning something.", "Parece que invoca algo.", "Invoque-t-il quelque entité étrange ?", "Parece estar invocando algo.", "Кажется, он что-то призывает.", "它似乎正在召唤什么东西。", "它似乎在召喚什麼東西。", "", "何か呼び出してるみたい。", "Der beschwört scheinbar etwas.", "Sembra stia evocando qualcosa.", "뭔가 소환 중인 것처럼 보입니다.", "ดูเหมือนว่ามันกำลังอัญเชิญบางสิ่ง", "Nampaknya dia menyeru sesuatu."));
        Rows.Add(new Room_4Row("Item_22", "Tiny People's Submarine", "Submarine adventures are the best.", "Las aventuras en submarino son las mejores.", "Les aventures sous-marines sont les plus fun.", "Aventuras submarinas são as melhores.", "Приключения на подводной лодке самые увлекательные.", "海底冒险最好不过了。", "沒有比潛艇探險更好的了。", "", "潜水艦の冒険は最高。", "Unterwasserabenteuer sind die besten Abenteuer.", "Le avventure sottomarine sono le migliori.", "잠수함 모험이 제일입니다.", "การผจญภัยโดยเรือดำน้ำเป็นสิ่งที่ดีที่สุด", "Pengembaraan kapal selam memang terbaik."));
        Rows.Add(new Room_4Row("Item_23", "Toothbrush Fighter A", "the undisputed champion of the brush battles.", "El indiscutible campeón de las batallas de pincel.", "le champion incontestable des batailles de brosses à dents.", "Campeão invicto de batalhas de escovas.", "Неоспоримый чемпион битвы на щетках.", "刷子战斗的无争议冠军。", "貨真價實的刷子大戰冠軍。", "", "歯ブラシバトルの無敵の王者。", "Der unbestrittene Sieger der Bürstenkämpfe.", "L'indiscusso campione delle lotte con lo spazzolino.", "칫솔 싸움의 무적 챔피언입니다.", "แชมเปี้ยนผู้ไม่มีข้อโต้แย้งของการต่อสู้ด้วยแปรง", "juara pertempuran berus yang tidak terkalah."));
        Rows.Add(new Room_4Row("Item_24", "Toothbrush Fighter B", "The rookie sensation.", "Este novato es la sensación.", "Toc toc, y a quelqu'un ?", "Sensação do momento.", "Подающий надежды новичок.", "新晋宠儿。", "新生代菜鳥。", "", "話題の新人。", "Die Sensation im Ring.", "La promessa esordiente.", "돌풍을 일으키는 신인입니다.", "ความรู้สึกของมือใหม่", "Sensasi orang baru."));
        Rows.Add(new Room_4Row("Item_25", "Egg", "Surprise toy or ghost bird?", "¿Juguete sorpresa o pájaro fantasma?", "Jouet-surprise ou oiseau fantôme ?", "Será uma surpresa!", "Это явно яйцо с сюрпризом, вот только шоколадное или птичье?", "是惊喜玩具还是鬼鸟？", "這是驚奇玩具，還是幽靈小鳥？", "", "びっくりおもちゃ？それとも幽霊の鳥？", "Hm, ist das ein Überraschungsei oder hat wer an Ostern nicht gut genug gesucht?", "Contiene un uccellino o una sorpresa da costruire?", "깜짝 장난감일까요, 아니면 유령 알일까요?", "ของขวัญประหลาดหรือนกผี?", "Hadiah mainan atau hantu burung?"));
        Rows.Add(new Room_4Row("Item_26", "Litter box", "It's not like a KleptoCat can use a toilet.", "No es como que un KleptoCat pueda usar el baño.", "Ce n'est pas comme si un KleptoCat pouvait utiliser les toilettes.", "Esse é o tipo de banheiro que os gatinhos usam.", "Клептокотики не пользуются обычным туалетом.", "不像是会用马桶的小偷猫。", "它不像可以使用廁所的神偷貓咪。", "", "どろぼうネコはトイレを使えなさそうだよね。", "Katzeklo macht die Klepto-Katze froh.", "Non è che i KleptoGatti sappiano usare il water.", "도둑 고양이는 화장실 모래 같은 거 안 쓸 텐데요.", "อย่างกับว่าเจ้าแมว(จอม)ขโมย KleptoCat จะใช้ห้องน้ำได้งั้นแหละ", "KleptoCat bukannya boleh gunakan tandas."));
        Rows.Add(new Room_4Row("Item_27", "Bob2 Snorkel", "Bobs also enjoy the water.", "Los bobs también disfrutan el agua.", "Les bobs aiment bien l'eau aussi !", "Os bobs também gostam de água.", "Единоносороги тоже любят воду.", "短尾猫也喜欢水。", "鮑勃也喜歡在水中暢遊。", "", "ボブは水も大好き。", "Bobs mögen Wasser.", "Ai Bob piace anche stare in acqua.", "밥은 물도 좋아합니다.", "บ็อบก็ชอบน้ำเหมือนกัน", "Bob juga sukakan air."));
        Rows.Add(new Room_4Row("Item_28", "Mermaid Animal Cracker", "Half animal, half mermaid, full cracker.", "Mitad animal, mitad sirena, enteramente galleta.", "50 % animal, 50 % sirène, 100 % adorable.", "Meio bicho, meio sereia, 100% bolachinha.", "Наполовину животное, наполовину русалка, а полностью крекер.", "半身动物，半身美人鱼，彻头彻尾的怪咖。", "一半動物、一半美人魚、合起來是餅乾。", "", "半分動物、半分人魚、全体はクラッカー。", "Halb Tier, halb Meerjungfrau, ganz Keks.", "Metà animale, metà sirena. È commestibile.", "반은 동물, 반은 인어... 결국은 크래커입니다.", "ครึ่งสัตว์ ครึ่งนางเงือก เต็มประทัด", "Separuh haiwan, separuh duyung, letupan sepenuhnya."));
        Rows.Add(new Room_4Row("Item_29", "Boy's Undies", "Oh dear...", "Oh querido...", "Aïe aïe aïe...", "Ai, ai.", "Ого...", "噢，亲爱的……", "噢，親愛的……", "", "えーと...", "Oho!", "Oh, cavoli...", "이건 또 뭐야...", "ไม่น่าเลย...", "Oh…"));
        Rows.Add(new Room_4Row("Item_30", "a Butt that farts", "Whoever smelt it...", "El que lo huele...", "Malheur à quiconque le renifle...", "É de quem sentiu o cheiro.", "Кто это нюхал?", "闻到的任何人……", "聞到它的人會……", "", "においを嗅ぐと...", "Wer es hat zuerst gerochen …", "Meglio non annusare...", "냄새를 맡았다 하면...", "ใครก็ตามที่ได้ดมกลิ่นมัน..", "Sesiapa yang bau…"));
        Rows.Add(new Room_4Row("Item_31", "Life-saver creature", "Protecting the little ones.", "Potegiendo a los pequeños.", "Pour protéger les petiots.", "Mantendo os pequeninos a salvo.", "Защищает малышей.", "保护小不点们。", "正在保護小傢伙。", "", "小さい子を守る。", "Schutz für die Kleinen.", "Protegge i piccoli.", "작은 생물들을 보호합니다.", "ปกป้องเจ้าตัวน้อย", "Melindungi si kecil."));
        Rows.Add(new Room_4Row("Item_32", "Pink Talking Poop", "Likes to chit chat around the potty.", "Le gusta platicar alrededor del baño.", "Aime bien bavarder aux toilettes.", "Gosta de ficar de papo no banheiro.", "Любит поболтать с соседями по горшку.", "喜欢围着便盆闲聊。", "喜歡在便盆附近閒聊。", "", "トイレのまわりでおしゃべりするのが好き。", "Spricht fließend Fäkalisch.", "Ama fare quattro chiacchiere sul vasino.", "변기 주변에서 재잘대기를 좋아합니다.", "ชอบคุยแถวๆ ส้วม", "Suka berbual di tandas."));
        Rows.Add(new Room_4Row("Item_33", "Brown Talking Poop", "Looking for a friend to shoot the breeze.", "Buscando a un amigo para disfrutar la brisa.", "En quête d'un ami pour jacasser.", "Queria um amigo para nadar junto.", "Не прочь прогуляться на свежем воздухе.", "寻找闲扯的朋友。", "正在找朋友吹牛。", "", "おしゃべり友達を探してる。", "Verbreitet Gerüchte und Gerüche.", "Cerca un amico con cui lasciarsi andare.", "수다 떨 친구를 찾고 있습니다.", "กำลังมองหาเพื่อนยิงลม", "Mencari rakan untuk berbual."));
        Rows.Add(new Room_4Row("Item_34", "Anchor for the toilet tank", "Strange place to drop anchor.", "Extraño lugar para anclar.", "Drôle d'endroit pour jeter l'ancre.", "Lugar estranho para se ter uma âncora.", "Не знаю, где тут можно бросить якорь.", "抛锚的奇怪之地。", "拋錨的奇怪之處。", "", "ここは錨をおろす場所じゃない。", "Ein seltsamer Ankerplatz.", "Uno strano posto dove calare l'ancora.", "이런 데 닻이라니 좀 웃기지 않나요?", "เป็นสถานที่ประหลาดสำหรับการทิ้งสมอ", "Tempat yang pelik untuk menurunkan sauh."));
        Rows.Add(new Room_4Row("Item_35", "some sort of sea coral thingie", "Looks like a tentacle but it's actually coral.", "Parece un tentáculo, pero es un coral.", "Ressemble à un tentacule, mais il s'agit en fait d'un corail.", "Parece um tentáculo, mas é um coral.", "Выглядит как щупальце, но на самом деле это коралл.", "看似触角，实际上是珊瑚。", "看起來像觸手，但實際上是珊瑚。", "", "触手みたいに見えるけど、ほんとはサンゴ。", "Eine tentakelige Koralle.", "Sembra un tentacolo ma in realtà è un corallo.", "촉수 같지만 사실 산호입니다.", "ดูเหมือนหนวด แต่แท้จริงแล้วคือปะการัง", "Nampak macam sesungut tetapi sebenarnya batu karang."));
        Rows.Add(new Room_4Row("Item_36", "spider", "What a freaky looking spider.", "Qué araña tan rara.", "Bizarroïde, cette araignée !", "Mas que aranha mais estranha.", "Какой жуткий паук.", "真是只长得古怪的蜘蛛。", "多麼可怕的蜘蛛啊。", "", "すっごく不気味な感じのクモ。", "Diese Spinne sieht abgedreht aus.", "Che strano ragno.", "참 징그럽게 생긴 거미입니다.", "เป็นแมงมุมที่น่ากลัวมาก", "Labah-labah yang pelik rupanya."));
        Rows.Add(new Room_4Row("Item_37", "Soap Goblin", "Never forget to wash your hands or the Soap Goblin will find you.", "Nunca olvides lavar tus manos o el duende del jabón te encontrará.", "Ne jamais oublier de se laver les mains sinon le gobelin savonneux s'occupera de ton cas.", "Não esqueça de lavar as mãos, ou o duende do sabonete vai te pegar.", "Никогда не забывай мыть руки, а то мыльный гоблин до тебя доберется.", "永远都不要忘记洗手，不然肥皂精会找到你。", "永遠不要忘記洗手，否則肥皂地精會來找你。", "", "手を洗うのを忘れたら、石けんゴブリンに見つかるよ。", "Wasch dir die Hände, sonst holt dich der Seifenkobold.", "Non dimenticare di lavarti le mani o il goblin del sapone ti troverà.", "잊지 말고 손을 씻으세요. 안 그러면 비누 도깨비가 잡으러 갈 겁니다.", "อย่าลืมล้างมือเด็ดขาด ไม่งั้นก๊อบบลินของสบู่จะมาหาคุณ", "Jangan lupa basuh tangan, kalau tidak Goblin Sabun akan mencari anda."));
        Rows.Add(new Room_4Row("Item_38", "Death Potion", "One drop is all it takes. Highly flammable.", "Una gota es todo lo que necesita. Altamente flamable.", "Une goutte suffit. Hautement inflammable.", "Só uma gotinha, e tudo pega fogo.", "Одна капля — и конец. А еще огнеопасно.", "只需一滴足矣。高度易燃。", "只要一滴就好了。它具有高度可燃性。", "", "1滴で十分。火が付きやすい。", "Ein Tropfen genügt. Hochentzündlich.", "Ne basta una goccia. Altamente infiammabile.", "한 방울이면 충분합니다. 불도 잘 붙습니다.", "เพียงหยดเดียวเท่านั้น ติดไฟง่ายมาก", "Hanya setitik diperlukan. Sangat mudah terbakar."));
        Rows.Add(new Room_4Row("Item_39", "Eel", "Likes to pretend that it's sleeping but always keeps a watchful eye.", "Le gusta aparentar que duerme, pero siempre tiene un ojo vigilante.", "Fait semblant de dormir, mais a toujours un œil ouvert.", "Gosta de fingir que está dormindo, mas sempre fica de olho.", "Любит притворяться спящим, но бдительное око его выдает.", "喜欢假装睡觉，其实时时保持警惕。", "它喜歡假裝睡覺，事實上總是虎視眈眈。", "", "寝てるふりをするのが好きだけど、いつもまわりをよく見てる。", "Gibt sich gern schläfrig und ist doch immer wachsam.", "Ama fingere di dormire ma in realtà è sempre all'erta.", "자는 척하길 좋아하지만 사실은 항상 주시하고 있습니다.", "ชอบแกล้งหลับ แต่คอยจับตาดูอยู่เสมอ", "Suka berpura-pura tidur tetapi sentiasa memerhati."));
        Rows.Add(new Room_4Row("Item_40", "Box of matches", "Whatever you do don't store this close to a Death Potion.", "Hagas lo que hagas, no guardes esto cerca de una poción de muerte.", "Quoi que tu fasses, ne range pas ce bidule à côté de la potion de la mort.", "Faça o que quiser, mas não guarde isto ao lado de uma poção da morte.", "Ни в коем случае не храните их рядом со смертельным зельем.", "无论做什么，都不要将这个放到靠近死亡之水的地方。", "無論你做什麼，都不要將它存放在死亡藥水附近。", "", "とにかく、デスポーションのそばに置いちゃダメ。", "Auf keinen Fall in der Nähe eines Todestranks lagern.", "Qualunque cosa tu faccia, non metterla accanto a una pozione letale.", "절대로 죽음의 물약 근처에 두지 마세요.", "ไม่ว่าจะคุณจะทำอะไรก็ตาม อย่าเก็บเจ้านี่ไว้ใกล้กับยาพิษเด็ดขาด", "Apa sahaja yang anda lakukan, jangan simpan berdekatan Posyen Maut."));
        Rows.Add(new Room_4Row("Item_41", "All seeing Teapot", "This little teapot sees all and knows all.", "Esta tetera pequeña lo ve todo y lo sabe todo.", "Cette petite théière voit tout et sait tout.", "Um bulezinho esperto.", "Маленький чайник знает и видит абсолютно все.", "这个小壶注视着一切，知道一切。", "這個小茶壺能看見且得知一切。", "", "この小さなティーポットはすべてを見ていて、すべてを知っている。", "Diese unscheinbare Teekanne sieht alles und weiß alles.", "Questa piccola teiera è onniveggente e onnisciente.", "이 작은 찻주전자는 모든 것을 보았고 모든 것을 압니다.", "เจ้ากาชาใบนี้เห็นมาหมดทุกอย่างและรู้ทุกอย่าง", "Teko kecil ini melihat segalanya dan mengetahui segalanya."));
        // Escaped quotes appear in the label and in several language columns of this row; they are
        // part of the stored text, not delimiters.
        Rows.Add(new Room_4Row("Item_42", "Portrait of king \"Little People\"", "The King of the \"Little People\" knows no fear.", "El rey de la \"Gente Pequeña\" no conoce el miedo.", "Le roi des lilliputiens ne connaît pas la peur.", "O Rei dos Pequeninos não teme nada.", "Король Королевства маленьких людей не знает страха.", "这个“小人”之王无所畏惧。", "小人國王不知懼怕為何。", "", "「小さい人たち」の王様は恐れ知らず。", "Der König der kleinen Leute kennt keine Furcht.", "Il re dei Piccoletti non conosce la paura.", "두려움을 모르는 소인들의 왕입니다.", "กษัตริย์แห่ง \"มนุษย์จิ๋ว\" ไม่รู้จักคำว่ากลัว", "Raja \"Orang Kecil\" tidak kenal erti gentar."));
        Rows.Add(new Room_4Row("Item_43", "Bob 3", "Shocking that 3 bobs hang in this room!", "Impactante que haya tres bobs en este cuarto.", "Incroyable, mais il y a bel et bien 3 bobs dans la pièce !", "Gente, tem três bobs nesta sala!", "Я в шоке, как три единоносорога могут поместиться в одной комнате!", "惊呆了，3 个短尾猫在这个房间刚刚好！", "3 個鮑勃掛在這個房間，真令人震驚！", "", "この部屋にボブが3つもぶら下がってるなんて！", "Dass in diesem Zimmer 3 Bobs abhängen, ist ein Skandal!", "Ci sono ben 3 Bob in questa stanza!", "이 방에 밥이 셋이나 있다니 놀랍네요!", "น่าประหลาดมากที่บ็อบ 3 ตัวชุมนุมกันอยู่ในห้องนี้!", "Terkejut melihat 3 bob melepak dalam bilik ini!"));
        // The label again carries a parenthetical note; the row is still found only as index 44,
        // whatever the label says.
        Rows.Add(new Room_4Row("Item_44", "Cursed Jar (Triggers the ghost reflection in the mirror)", "Appears to be cursed.", "Parece que está embrujado.", "Semblerait être maudit.", "Parece amaldiçoado.", "Кажется, он проклят.", "似乎被诅咒了。", "似乎被詛咒了。", "", "呪われてるみたい。", "Scheint verflucht.", "Sembra maledetta.", "저주받은 것 같습니다.", "ดูเหมือนจะถูกสาบ", "Nampaknya disumpah."));
        Rows.Add(new Room_4Row("Item_45", "Decoration thing", "What an odd decoration.", "Qué decoración tan extraña.", "Quelle drôle de déco !", "Mas que decoração estranha.", "Какое странное украшение.", "装饰真是奇怪。", "多麼奇怪的裝飾啊。", "", "変なデコレーション。", "Was für eine merkwürdige Deko.", "Che strana decorazione.", "참 이상한 장식이네요.", "เป็นของตกแต่งที่พิศดารมาก", "Hiasan yang pelik."));
        Rows.Add(new Room_4Row("Item_46", "Old Old tv screen", "It's been watching you back.", "Te está cuidando la espalda.", "Elle vous regarde autant que vous la regardez.", "Cuidando da sua retaguarda.", "Ты его смотришь, а он за тобой присматривает.", "它一直在罩着你。", "它一直罩著你。", "", "いつもきみを見てきたよ。", "Er blickt auch in dich hinein.", "Ti guarda le spalle.", "지금껏 당신의 뒤를 지켜보았습니다.", "มันคอยปกป้องอยู่ข้างหลังคุณ", "Dia melindungi anda."));
        Rows.Add(new Room_4Row("Item_47", "Bonfire", "Gather round for a story.", "Reúnanse para otra historia.", "Réunissez-vous pour une histoire.", "Senta que lá vem história.", "Рассаживайтесь вокруг: настало время историй.", "聚在一起听故事。", "聚集起來講故事。", "", "まわりに集まってお話を聞こう。", "Setzt euch, ich hole meine Gitarre.", "Tutti in cerchio per ascoltare una storia.", "둘러앉아 이야기를 들으세요.", "ล้อมวงฟังนิทาน", "Mari berkumpul mendengar cerita."));
        Rows.Add(new Room_4Row("Item_48", "Mermaid's Tail", "Where is the other side of it?", "¿Dónde está la otra parte de esto?", "Où est l'autre partie ?", "Onde estará o outro lado?", "А где вторая половина?", "它的另一半身体呢？", "它的另一面在哪裡？", "", "あと半分はどこに行った？", "Wo ist die obere Hälfte?", "Dov'è l'altra estremità?", "다른 부분은 어디 갔을까요?", "แล้วอีกข้างหนึ่งของมันอยู่ไหน?", "Mana lagi sebelah?"));
        Rows.Add(new Room_4Row("Item_49", "a Toadstool (and a stool for the gnome, getit?)", "This would make an excellent seat for a gnome.", "Esto sería un excelente asiento para un gnomo.", "Un excellent siège pour un nain.", "Será um assento excelente para um duende.", "Из этого получился бы отличный стульчик для гнома.", "这是侏儒的好座椅。", "這將成為侏儒的完美座椅。", "", "ノームのすてきな椅子になりそう。", "Das wäre ein prima Hocker für einen Gnom.", "Un ottimo sgabello per uno gnomo.", "노움이 앉기 딱 좋습니다.", "เหมาะที่สุดสำหรับทำเป็นที่นั่งของโนมส์", "Kerusi ini amat sesuai untuk gnome."));
        Rows.Add(new Room_4Row("Item_50", "Toilet Plunger", "This might come in handy.", "Esto podría ser útil.", "Pourrait s'avérer très utile.", "Pode ser útil.", "Это может пригодиться.", "这也许用得着。", "這可能會派上用場。", "", "いつか役に立つかも。", "Der könnte noch nützlich sein.", "Potrebbe tornare utile.", "쓸모가 있을 것 같습니다.", "มันอาจมีประโยชน์", "Ini mungkin berguna."));
        Rows.Add(new Room_4Row("Item_51", "Toilet Paper", "Don't really have a good place to put this.", "No tengo un buen lugar para poner esto.", "Mais où donc le ranger ?", "Não sei bem onde colocar isso.", "Даже не знаю, куда это положить.", "没有合适的地方放。", "沒有好地方能放這個東西。", "", "これを置くのにぴったりの場所がない。", "Ich weiß nicht, wo ich das hintun soll.", "Non c'è un buon posto dove metterla.", "놔둘 만한 곳이 마땅치 않습니다.", "ไม่มีที่เหมาะๆ สำหรับสิ่งนี้", "Tiada tempat yang sesuai hendak meletakkan ini."));
        Rows.Add(new Room_4Row("Item_52", "Toilet Potato", "Maybe you've heard about the eye of a potato, but what about its heart?", "Tal vez escuchaste acerca del ojo de una papa, pero ¿qué hay de su corazón?", "Préfère qu'on l'appelle pomme de terre, et non patate !", "Aposto que sabe que batatas têm olhos, mas e o coração?", "Все знают, что у картошки бывают глазки, а как насчет сердца?", "你可能听说过土豆的芽眼，它的心脏呢？", "也許你已聽說過土豆的眼睛，但是它的心臟呢？", "", "ジャガイモの「め」のことは聞いたことあると思うけど、ハートのことは？", "Du hast ja vielleicht schon gehört, dass Kartoffeln Augen haben, aber was ist mit ihren Herzen?", "Il cuore della patata ha germogliato.", "감자 싹눈 얘긴 많이 들어보셨겠죠. 하지만 마음이 있단 얘기는요?", "บางทีคุณอาจเคยได้ยินเกี่ยวกับตาของมันฝรั่ง แล้วหัวใจของมันล่ะ?", "Mungkin anda pernah dengan tentang mata kentang, tetapi macam mana pula dengan hatinya?"));
        Rows.Add(new Room_4Row("Item_53", "Lighthouse", "In case it gets foggy in here.", "En caso de que haya niebla.", "Au cas où l'atmosphère deviendrait trop brumeuse.", "Para o caso de ficar muito embaçado.", "На тот случай, если у нас тут станет туманно.", "以备起雾之需。", "防霧專用道具。", "", "霧が出たときのため。", "Falls es hier drin nebelig wird.", "In caso si formi della nebbia qui dentro.", "혹시나 여기 안개가 끼면 유용할 것입니다.", "เผื่อว่าที่นี่จะมีหมอกจัด", "Seandainya keadaan menjadi berkabus di sini."));
        Rows.Add(new Room_4Row("Item_54", "a Nautilus", "It won't stop looking at me.", "No deja de mirarme.", "Il n'arrête pas de me regarder.", "Ele não para de me encarar.", "Он все время на меня смотрит.", "它不会停止盯着我看。", "它一直看著我。", "", "ずーっとこっちを見てる。", "Sie hört nicht auf, mich anzustarren.", "Non la smette di guardarmi.", "계속해서 쳐다볼 것만 같습니다.", "มันจ้องมองฉันอย่างไม่ละสายตา", "Dia tidak berhenti melihat saya."));
        Rows.Add(new Room_4Row("Item_55", "hand towel", "A towel is just about the most massively useful thing you can carry.", "Una toalla es lo más útil que puedes cargar.", "Une serviette, il n'y a rien de plus utile !", "Uma toalha é a coisa mais útil do universo.", "Полотенце — одна из самых полезных вещей, которые можно было сюда принести.", "毛巾是你可以带的最有用的物品。", "毛巾就是你能攜帶的最有用東西。", "", "持ち運びできる物の中で、タオルは本当にとてつもなく役に立つ。", "Damit bist du bereit für den Towel Day.", "L'asciugamano è decisamente l'oggetto più utile dell'intera galassia.", "수건은 아마 당신이 가질 수 있는 가장 유용한 물건일 겁니다.", "ผ้าขนหนูเป็นสิ่งที่เดียวที่มีประโยชน์มากมายที่คุณสามารถหอบหิ้วไปได้", "Tuala ialah benda yang paling berguna yang anda boleh bawa."));
        Rows.Add(new Room_4Row("Item_56", "steam humidifier", "Wouldn't want to get the mirror too steamy.", "Para mantener el espejo claro.", "Pour que le miroir ne soit pas trop embué.", "Eu não queria que o espelho ficasse embaçado.", "Не хочу, чтобы зеркало запотело.", "不想镜面太多蒸气。", "我不想把鏡子弄得太潮濕。", "", "鏡がくもったら困るんだ。", "Der Spiegel soll nicht so sehr beschlagen.", "Non vogliamo certo che lo specchio si appanni troppo.", "거울에 너무 습기가 차면 안 좋겠죠.", "ไม่ต้องการได้กระจกที่มีฝ้าเต็มไปหมด", "Jangan biarkan cermin berkabus."));
        Rows.Add(new Room_4Row("Item_57", "Plasmid Bottle(from Bioshock game)", "Inject directly into the body for maximum results.", "Inyecte directamente al cuerpo para mejores resultados.", "À injecter directement dans le corps pour des résultats optimaux.", "Injete no corpo diretamente para maior eficácia.", "Для максимального эффекта вводить прямо в организм.", "直接注射到体内以获得最大效果。", "直接注入體內，以獲得最大效果。", "", "人体に直接注射すると、最大の結果が得られる。", "Für optimale Ergebnisse direkt in den Körper injizieren.", "Iniettare direttamente nel corpo per il massimo risultato.", "몸에 직접 주사하면 효과가 끝내줍니다.", "ฉีดเข้าร่างกายโดยตรงเพื่อผลลัพธ์ขั้นสูงสุด", "Suntik terus ke dalam badan untuk hasil yang maksimum."));
        Rows.Add(new Room_4Row("Item_58", "Bunny Hoodie towel", "Feel fuzzy and cute while drying off.", "Siéntete suave y hermoso mientras te secas.", "Procure de drôles de sensations quand on se sèche avec.", "Fofinha e quentinha na hora de se secar.", "Пока сохнешь, почувствуй себя милым и пушистым.", "弄干时觉得柔软而可爱。", "它乾燥時有絨毛般的可愛。", "", "乾かしている間、ふわふわで可愛い感じがする。", "Fühl dich beim Abtrocken ganz flauschig und niedlich.", "Per asciugarsi con dolcezza e morbidezza.", "마를 동안 포근함과 귀여움을 느끼게 해줍니다.", "รู้สึกมึนงงและน่ารักระหว่างเช็ดตัวให้แห้ง", "Terasa gebu dan comel semasa mengeringkan badan."));
        Rows.Add(new Room_4Row("Item_59", "duck", "Duck, duck, goose.", "Pato, pato, ganso.", "Petit petit canard.", "Pato? Patinho? Feio não, né?", "Папа-мама гусь.", "鸭，鸭，鹅。", "鴨、鴨、鵝。", "", "アヒル。アヒル。ガチョウ。", "Alle meine Entchen.", "Qua qua!", "꽥꽥...", "เป็ด เป็ด ห่าน", "Itik, itik, angsa."));
        Rows.Add(new Room_4Row("Item_60", "Fish shaped rug", "A fish rug is the opposite of non-slip.", "Una alfombra de pez... es lo opuesto a antideslizante.", "Un tapis en forme de poisson pour ne pas glisser.", "Um tapete de peixinho é o oposto de aderente.", "Рыбный коврик, чтобы поскользнуться.", "鱼地毯不可能防滑。", "魚做的毯子一點也不防滑。", "", "魚のマットは滑り止めが付いてない。", "Ein Fischteppich ist das Gegenteil von rutschhemmend.", "È esattamente l'opposto di \"antiscivolo\".", "물고기 깔개라니, 왜 미끄러울 것 같은 느낌이 들죠?", "พรมปลาคือสิ่งตรงข้ามกับไม่ลื่น", "Ambal ikan licin."));
        Rows.Add(new Room_4Row("Item_61", "Patrick's House (From Spongebob)", "Home to your favorite starfish sidekick.", "Casa de tu estrella de mar favorita.", "Logis de ton étoile de mer (et acolyte) préférée", "É a casa da sua estrela-do-mar favorita.", "Дом для твоего друга — морской звезды.", "你最爱的海星朋友的家。", "你最喜歡的海星夥伴的家。", "", "お気に入りのヒトデの相棒の家。", "Hier wohnt dein Lieblings-Seesternkumpel.", "La casa della tua stella marina preferita.", "인기 만점 불가사리 친구의 집입니다.", "เป็นบ้านของปลาดาวเตะข้างตัวโปรดของคุณ", "Rumah pembantu tapak sulaiman kegemaran anda."));
        Rows.Add(new Room_4Row("Item_62", "Spongebob", "It needs some type of squared shaped pants.", "Necesita algún tipo de pantalones cuadrados.", "Aurait besoin d'un pantalon carré...", "Só faltam as calças.", "Ей нужны штаны. Квадратной формы.", "它需要某种方形的裤子。", "它需要某種類型的方褲。", "", "四角いパンツをはかせておかないと。", "Gehört da nicht irgendwie so eine eckige Hose dran?", "Ha bisogno di un paio di pantaloni quadrati.", "네모바지가 필요합니다.", "มันต้องการกางเกงแบบทรงเหลี่ยม", "Dia perlukan seluar berbentuk petak."));
        // The label holds a newline escape followed by a space, so the stored text spans two
        // lines; anything that shows the label on one line will see the break.
        Rows.Add(new Room_4Row("Item_63", "Patrick\n (From Spongebob)", "Not the brightest star-fish.", "No es la estrella de mar más brillante.", "Pas l'étoile de mer la plus brillante.", "Esta estrela não brilha.", "Не самая смышленая морская звезда.", "不是最亮的海星。", "並非最亮的星魚。", "", "最高に頭のいいヒトデではない。", "Nicht gerade der hellste Seestern im Meer.", "Non è esattamente la stella marina più brillante.", "제일 영리한 불가사리는 아니에요.", "ไม่ใช่ปลาดาวที่ฉลาดที่สุด", "Bukan tapak sulaiman yang paling pintar.."));
        Rows.Add(new Room_4Row("Item_64", "Pirate Hat (maybe Jacque's)", "This belongs to Jacques.", "Esto pertenece a Jacques.", "Appartient à Jacques.", "Petence a Jacques.", "Она принадлежит Жаку.", "这属于雅克。", "這是雅克所有的。", "", "これはジャックの。", "Der gehört doch Jacques.", "Appartiene a Jacques.", "이건 자크의 것입니다.", "นี่เป็นของฌาคส์", "Ini milik Jacques."));
        Rows.Add(new Room_4Row("Item_65", "soap", "Bubble gum scented soap.", "Jabón con aroma a chicle.", "Savon aromatisé au chewing-gum.", "Sabonete de tutti frutti. Sabor ou cheiro?", "Мыло с ароматом жевательной резинки.", "泡泡糖香皂。", "口香糖味道的泡沫香皂。", "", "風船ガムの香りの石けん。", "Diese Seife riecht nach Kaugummi.", "Sapone all'aroma di gomma da masticare.", "풍선껌 향이 나는 비누입니다.", "สบู่กลิ่นหมากฝรั่ง", "Sabun berbau gula-gula getah."));
        Rows.Add(new Room_4Row("Item_66", "scale", "I don’t think it works correctly.", "No creo que funcione correctamente.", "Je crois qu'elle ne marche pas correctement.", "Acho que está quebrada.", "Мне кажется, они неправильно показывают.", "我觉得它有问题。", "我認為它無法正常運作。", "", "これ、壊れてるんじゃないの。", "Ich glaube, die ist kaputt.", "Non credo funzioni bene.", "제대로 작동할 것 같지 않네요.", "ฉันว่ามันทำงานผิดปกติ", "Saya rasa ia tidak berfungsi dengan betul."));
        Rows.Add(new Room_4Row("Item_67", "hanging red dude", "Hang it somewhere high and watch it swing.", "Cuélgalo en un lugar algo y míralo moverse.", "Accroche-le en hauteur et regarde-le se balancer.", "Pendure em algum lugar para ele poder balançar.", "Повесь его на высоте и смотри, как он качается.", "挂到高点的地方，看它晃来晃去。", "將它高掛，看著它搖擺。", "", "高いところにつるして、ゆらゆらするのを眺めよう。", "Schön weit oben aufhängen und dann zusehen, wie er schaukelt.", "Appendilo in alto e guardalo dondolare.", "높은 데 매달아 두고 흔들리는 걸 지켜보세요.", "แขวนไว้สูงๆ แล้วคอยดูมันแกว่งไปมา", "Gantung di tempat tinggi dan lihat ia berayun."));
        Rows.Add(new Room_4Row("Item_68", "toothpaste", "To the winner goes the spoils.", "Para el ganador va el tesoro.", "Le vainqueur rafle tout.", "Ao vencedor, as batatas.", "Только победитель сможет заполучить остатки.", "战利品归赢家所有。", "勝利者的戰利品。", "", "勝者に戦利品。", "Dem Sieger gebührt die Beute.", "Il più forte si prende quel che resta.", "마지막에 짜내는 사람이 승자입니다.", "แก่ผู้ชนะที่ทำเสียหมด", "Pemenang mendapat ubat gigi."));
        Rows.Add(new Room_4Row("Item_69", "Bubble gun", "Not the most efficient way to fill your bath with bubbles.", "No es el camino más eficiente para llenar la bañera con burbujas.", "Pas idéal pour remplir son bain avec des bulles.", "Não é a maneira mais eficiente de encher a banheira de espuma.", "Не лучший способ наполнить ванну пузырями.", "不是让你的浴室充满泡泡的最有效方式。", "這並非將泡沫裝滿你浴缸的最有效方法。", "", "これでお風呂を泡いっぱいにするのは大変。", "Es gibt effizientere Methoden, um sich ein Seifenblasenschaumbad zu machen.", "Non è il modo più efficiente per riempire la vasca di bolle.", "욕실에 거품을 채우는 썩 좋은 방법은 아닙니다.", "ไม่มีวิธีที่คุ้มค่านักในการทำฟองสบู่ในอ่างอาบน้ำ", "Bukan cara yang cekap untuk mengisi buih dalam mandian anda."));
        Rows.Add(new Room_4Row("Item_70", "shell shaped soap dispenser", "Just a shell shaped soap dispenser.", "Sólo un dispensador de jabón con forma de concha.", "Un simple distributeur de savon liquide en forme de coquillage.", "É uma saboneteira de sereia.", "Флакон для мыла в форме ракушки.", "就是一个贝壳形状的给皂器。", "這只是一個貝殼形狀的肥皂分配器。", "", "貝殻の形のソープディスペンサー。", "Bloß ein Seifenspender, der aussieht wie eine Muschel.", "È solo un dispenser di sapone a forma di conchiglia.", "가리비 모양의 물비누 용기입니다.", "ก็แค่ที่ใส่สบู่รูปเปลือกหอย", "Cuma dispenser sabun berbentuk cengkerang."));
        Rows.Add(new Room_4Row("Item_71", "bunny pattern towel", "A bunny towel to dry your buns.", "Una toalla de conejito, para secarte.", "Jolie serviette avec tout plein de lapinous.", "Toelhinhos.", "Полотенце, чтобы завернуть тебя, как подарок.", "擦屁屁的兔子图案毛巾。", "用兔子毛巾擦乾你的小麵包。", "", "ウサちゃんタオルでお尻を乾かそう。", "Mit dem Häschenhandtuch kannst du dir dein Popöchen abtrocknen.", "Un asciugamano coi coniglietti per asciugare i culetti.", "엉덩이를 말려주는 토끼 수건입니다.", "ผ้าขนหนูรูปกระต่ายสำหรับเช็ดขนมปังของคุณ", "Tuala arnab untuk mengeringkan rambut anda."));
        Rows.Add(new Room_4Row("Item_72", "toy boat (or maybe cruise ship for little people?)", "Every great voyage starts in the bathtub.", "Cada gran viaje comienza en la bañera.", "Tout périple digne de ce nom commence dans une baignoire.", "Toda grande viagem começa com uma banheira.", "Каждый большой круиз начинается в ванне.", "每一次伟大的旅程都始于浴缸。", "每一個偉大的航程都從浴缸開始。", "", "あらゆる大航海はお風呂から始まる。", "Jede große Reise beginnt in einer Badewanne.", "Ogni grande viaggio inizia nella vasca da bagno.", "모든 위대한 항해는 욕조에서 시작되는 법입니다.", "นักเดินทางผู้ยิ่งใหญ่ทุกคนเริ่มต้นที่อ่างอาบน้ำ", "Setiap pelayaran yang hebat bermula dalam tab mandi."));
        Rows.Add(new Room_4Row("Item_73", "Octopus", "\"Octopus\" in Japanese is \"Tako\"... yummy.", "\"Pulpo\" en japonés es \"Tako\"... yummy.", "En japonais, une pieuvre se dit Tako... Mmmm miam miam !", "O ingrediente principal do takoyaki.", "«Осьминог» по-японски будет «тако». Вкуснятина.", "“章鱼”的日语是“Tako”……好吃。", "「章魚」在日語中是「塔可」……真美味。", "", "日本語でタコ。タコスじゃない。でも美味しい。", "Auf japanisch heißt Tintenfisch „Tako“ … lecker.", "In giapponese \"polpo\" si dice \"tako\"... gnam gnam.", "문어를 일본어로 \"타코\"라고 합니다. 맛있죠...", "\"ปลาหมึกยักษ์\" ในภาษาญี่ปุ่นคือ \"ตาโก\"... น่าอร่อยจัง", "\"Sotong\" dalam bahasa Jepun ialah \"Tako\"… sedap."));
        Rows.Add(new Room_4Row("Item_74", "Lifesaver", "Safety first.", "Seguridad primero.", "La sécurité avant tout !", "Segurança em primeiro lugar.", "Безопасность превыше всего.", "安全第一。", "安全至上。", "", "安全第一。", "Vorsicht geht vor.", "La sicurezza prima di tutto.", "안전이 제일입니다.", "ปลอดภัยไว้ก่อน", "Keselamatan itu penting."));
        Rows.Add(new Room_4Row("Item_75", "Sand Castle", "This sand castle is mystifyingly dry yet sturdy.", "Este castillo de arena es desconcerantemente seco, pero muy resistente.", "Incroyable ! Ce château de sable a beau être sec, il n'en est pas moins résistant.", "Este castelo de areia está inteiro mesmo estando seco.", "Этот замок из песка почему-то сухой, но прочный.", "这个沙堡十分干燥且坚固。", "這個沙堡既乾燥又結實。", "", "この砂の城は不思議と乾いていて、でも頑丈。", "Diese Sandburg ist interessanterweise trocken und doch stabil.", "Questo castello di sabbia è ingannevolmente asciutto ma robusto.", "이 모래성은 특이할 만큼 마르고도 튼튼합니다.", "ปราสาททรายของฉันมั่นคงและแห้งอย่างปาฏิหาริย์", "Istana pasir ini sangat kering namun kukuh."));
        Rows.Add(new Room_4Row("Item_76", "chewed flip flops", "GemDog? Was this you or one of your friends?!?", "¿GemDog? ¿Fuiste tú o uno de tus amigos?", "Chien-gemme ? C'était toi ou un de tes amis ?!?", "Joicão? Foi você ou foi algum amigo?", "Собачка с самоцветами? Это твоя работа или кого-то из твоих друзей?", "宝石狗狗？这是你还是你的朋友？！？", "寶石狗？這是你，還是你的一位朋友？！？", "", "宝石イヌ？きみがやったの？それとも仲間？", "Edelsteinhund? Warst du das, oder einer deiner Freunde??", "CaneGemma? Sei stato tu o uno dei tuoi amici?!", "보석 개야? 네 짓이니, 네 친구 짓이니?", "หมาอัญมณี? เป็นของคุณหรือของเพื่อนของคุณ?!?", "GemDog? Ini anda atau salah satu rakan anda?"));
        // The label ends with a space inside the literal, so an exact comparison against this
        // label would need that space; the lookups here never compare labels.
        Rows.Add(new Room_4Row("Item_77", "Inkling squid (From Splatoon Game) ", "Will grow up to be a humanoid cephalopod.", "Crecerá para ser un cefalópodo humanoide.", "Grandira pour devenir un céphalopode humanoïde.", "Vai ser um cefalópode-humano quando crescer.", "Когда вырастет, то станет гуманоидным цефалоподом.", "会长成类人头足动物。", "長大後會變成人形的頭足動物。", "", "やがて頭足類型ヒューマノイドに成長する。", "Wird zu einem menschlichen Kopffüßer.", "Crescerà fino a diventare un cefalopode umanoide.", "사람 모양의 두족류로 자랄 겁니다.", "โตขึ้นจะกลายเป็นหมุษย์ปลาหมึก", "Akan membesar menjadi cephalopod humanoid."));
        Rows.Add(new Room_4Row("Item_78", "The incredibles visor thing (From The Incredibles)", "Really helpful to hide your super alter ego.", "Realmente útil para ocultar tu identidad.", "Carrément utile pour cacher l'identité de ton super-alter ego.", "Ajuda a esconder a sua identidade heroica.", "Спрячет твое альтер эго, а также суперэго.", "对于隐藏你的另一面很有帮助。", "這很能幫你隱藏你的超級自尊。", "", "スーパーヒーローとしての正体を隠す役に立つ。", "Dahinter kann ein Superheld sein Alter Ego verstecken.", "Molto utile per nascondere il tuo super alter ego.", "또 다른 본모습을 숨기는 데 그만입니다.", "มีประโยชน์มากจริงๆ ในการซ่อนซุปเปอร์อีโก้การแก้ไขของคุณ", "Sangat membantu untuk menyembunyikan sifat ego anda."));
        Rows.Add(new Room_4Row("Item_79", "Uravity's helmet (My Hero Academia Anime)", "A helmet from a super cute hero.", "Un casco de un lindo súper héroe.", "Casque appartenant à un héros super-mignon.", "Capacete de super-herói.", "Шлем суперсимпатичного героя.", "一个超可爱英雄的头盔。", "一位超級可愛英雄的頭盔。", "", "とっても可愛いヒーローのヘルメット。", "Der Helm eines supersüßen Helden.", "Il casco di un'eroina molto carina.", "완전 귀여운 영웅의 헬멧입니다.", "หมวกกันน็อคจากฮีโร่ผู้น่ารักสุดๆ", "Topi keledar untuk wira yang amat comel."));
        // Last call, index 80, key Item_80; Rows.Count is 81 once this runs. A new row belongs
        // after it with key Item_81 and enum value 81.
        Rows.Add(new Room_4Row("Item_80", "Drifter's Headpiece (Hyper Light Drifter Game)", "The drifter probably forgot it the last time he was here.", "El drifter probablemente lo olvidó la última vez que estuvo aquí.", "Quelque héros a probablement dû l'oublier la dernière fois qu'il est venu ici.", "O herói errante deve ter esquecido aqui da última vez.", "Бродяга, наверное, забыл его, когда приходил.", "可能是光明旅者上次来这的时候落下的。", "漂泊者可能忘了他上次在這是什麼時候。", "", "この前ドリフターがここに来たときに忘れてったんじゃないかな。", "Da hat der letzte Drifter, der hier war, wohl etwas vergessen.", "Il Drifter deve averlo dimenticato l'ultima volta che è stato qui.", "어느 떠돌이가 깜박하고 간 것 같습니다.", "คนเร่ร่อนอาจลืมมันตอนที่เขามาที่นี่ครั้งสุดท้าย", "Pengembara itu mungkin terlupa kali terakhir dia di sini."));
    }
    /// <summary>
    /// Looks up a row by its key text and returns it through the interface type. Enum.Parse turns
    /// the string into a rowIds value, the cast gives the list index, and Rows supplies the row.
    /// Only ArgumentException and its subclasses are caught. For those, the failure is logged and
    /// null is returned, so callers test for null instead of catching. Matching is case-sensitive:
    /// Item_7 finds a row, item_7 does not.
    /// </summary>
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
        // Stays null unless the index read succeeds, so every caught failure falls through to
        // return null.
        IGoogle2uRow returnValue= null;
        // The parse and the indexing share one try block, so a bad name and an out-of-range number
        // end in the same catch.
        try
        {
        // Enum.Parse accepts more than member names. It trims surrounding whitespace, takes a
        // numeric string such as "12" as value 12 (Item_12), and combines comma-separated names by
        // OR: "Item_1,Item_2" yields 1 | 2 = 3 and returns the Item_3 row. "100" still parses to
        // (rowIds)100, and Rows[100] then throws ArgumentOutOfRangeException, a subclass of
        // ArgumentException, so it is caught. A number too large for int raises OverflowException,
        // which is not caught and leaves the method.
        returnValue = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (System.ArgumentException)
        {
            // Reached for an unknown name, an empty or whitespace string, a number outside 0..80,
            // and null, because ArgumentNullException and ArgumentOutOfRangeException both derive
            // from ArgumentException. The message repeats the input. For null it begins directly
            // with " is not a member", since concatenating null adds nothing.
            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
        }
        // Returns the row found, or null after a logged parse or index failure.
        return returnValue;
    }

    /// <summary>
    /// Looks up a row by enum id and returns it as IGoogle2uRow; no string parsing happens on this
    /// path. The enum value is used directly as the list index, so rowIds.Item_73 reads Rows[73].
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
        // Null until the index read assigns it.
        IGoogle2uRow returnValue= null;
        try
        {
            // The explicit int cast is needed because List<T> indexes by int. The enum's
            // underlying type is int and its values start at 0, so defined ids map straight onto
            // list positions.
            returnValue = Rows[(int)in_RowID];
        }
        catch (System.Collections.Generic.KeyNotFoundException ex)
        {
        // Logs the id's name together with the exception text before falling through to return
        // null.
        Debug.LogError(in_RowID + " not found: " + ex.Message);
        }
        // Returns the row, or null when the catch above ran.
        return returnValue;
    }

    /// <summary>
    /// Same lookup as GetGenRow(rowIds), but typed as Room_4Row, so callers get the concrete row
    /// without casting from the interface. Both methods read the same list element, so for one id
    /// they return the same object.
    /// </summary>
    public Room_4Row GetRow(rowIds in_RowID)
    {
        Room_4Row returnValue= null;
        try
        {
        // Index equals id: rowIds.Item_0 reads position 0, the first row added in the constructor.
        returnValue= Rows[(int)in_RowID];
        }
        catch (System.Collections.Generic.KeyNotFoundException ex)
        {
        // Uses the same message format as the interface overload, so log lines from either method
        // look alike.
        Debug.LogError(in_RowID + " not found: " + ex.Message);
        }
        // The row, or null when the catch ran.
        return returnValue;
    }
    /// <summary>
    /// Key-text lookup that returns Room_4Row. Apart from the return type it follows
    /// GetGenRow(string) step by step, so the same inputs succeed or fail the same way, including
    /// numeric strings, comma lists, surrounding whitespace and case-sensitive names.
    /// </summary>
    public Room_4Row GetRow(string in_RowString)
    {
        // Stays null when parsing or indexing fails.
        Room_4Row returnValue= null;
        try
        {
            // Parse, then index. " Item_9 " with spaces parses to 9 after trimming and returns
            // Rows[9]. "Item9" names no member, so it throws ArgumentException and lands in the
            // catch.
            returnValue= Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (System.ArgumentException)
        {
            // The failure is logged and swallowed; the caller sees only the null result.
            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
        }
        // The row, or null after a logged failure.
        return returnValue;
    }
    /// <summary>
    /// Holds the single Room_4 in a static field of its own private class. The table is therefore
    /// built when Instance is first read, not when Room_4 is merely referenced, for example through
    /// its rowIds enum. The runtime runs a type's static initialization once, so repeated or
    /// concurrent reads of Instance all get the same object and the same Rows list.
    /// </summary>
    private class NestedRoom_4 {
        /// <summary>
        /// Empty, but it sets the timing. A class with an explicit static constructor has its
        /// static fields initialized just before the first access to one of its members. Without
        /// it, the runtime may choose an earlier point and could build the 81 rows before anything
        /// reads Instance.
        /// </summary>
        static NestedRoom_4() {
        }
        /// <summary>
        /// A nested class can call its enclosing class's private constructor, which is what makes
        /// this field the one place the table is created. readonly stops the reference from being
        /// replaced after initialization, but Rows inside the object stays editable.
        /// </summary>
        internal static readonly Room_4 instance = new Room_4();
    }

/// <summary>
/// Entry point for all table access: callers write Room_4.Instance.GetRow(...), and the first such
/// call builds the table. The property has no setter, so the instance cannot be replaced from
/// outside.
/// </summary>
public static Room_4 Instance {
    // The first read of the nested field triggers NestedRoom_4's static initialization; later
    // reads just return the stored reference.
    get { return NestedRoom_4.instance; }
}
}
}
