/*
 * Builds a fixed table of 96 text rows and serves them by id. Each row holds an id such as Item_7,
 * a display name and fourteen more strings in several languages. The private constructor appends
 * the rows in id order, so rowIds member N, rowNames[N] and Rows[N] all describe the same entry.
 * Every lookup depends on that order, because it casts the enum value straight to a list index
 * instead of searching. One shared instance is built lazily through a nested holder class and
 * handed out by Instance. GetGenRow returns a row as IGoogle2uRow and GetRow returns the concrete
 * Room_3Row; each takes either a rowIds value or its name as a string, and the string forms log
 * through Unity and return null when parsing or indexing fails.
 */
using Google2u;
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Google2u
{
    /// <summary>
    /// Sealed, with a private constructor, so the object created inside NestedRoom_3 is the only
    /// Room_3 there can be. Code reaches it through Instance, and because Rows and rowNames are
    /// public fields, every caller reads and can change the same two collections.
    /// </summary>
    public sealed class Room_3 : IGoogle2uDB
    {
        /// <summary>
        /// Values run from 0 to 95 with no gaps, and each value is also the position of its row in
        /// Rows. To add a row, give the new member the next value (96), append its name to rowNames
        /// and add its Rows.Add call last in the constructor. All three sequences must stay in the
        /// same order, because the lookups never compare ids, only positions.
        /// </summary>
        public enum rowIds
        {
            /// <summary>
            /// Zero is the first list position, so Item_0 reaches the first Rows.Add call.
            /// Renumbering this member, or any later one, would shift every lookup by the same
            /// amount.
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
            Item_80 = 80,
            Item_81 = 81,
            Item_82 = 82,
            Item_83 = 83,
            Item_84 = 84,
            Item_85 = 85,
            Item_86 = 86,
            Item_87 = 87,
            Item_88 = 88,
            Item_89 = 89,
            Item_90 = 90,
            Item_91 = 91,
            Item_92 = 92,
            Item_93 = 93,
            Item_94 = 94,
            /// <summary>
            /// Highest defined value. A rowIds value above 95 can still be made by casting an int,
            /// but Rows has no element at that position.
            /// </summary>
            Item_95 = 95
        };

        /// <summary>
        /// Parallel to rowIds: entry i holds the text of the member with value i, so rowNames[5] is
        /// "Item_5". The array has 96 entries; the comma after the last string is allowed in a C#
        /// array initializer and adds no element. Any string taken from here can be passed to
        /// GetRow(string), because it matches an enum member name exactly.
        /// </summary>
        public string[] rowNames =  { "Item_0",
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
                                    "Item_81",
                                    "Item_82",
                                    "Item_83",
                                    "Item_84",
                                    "Item_85",
                                    "Item_86",
                                    "Item_87",
                                    "Item_88",
                                    "Item_89",
                                    "Item_90",
                                    "Item_91",
                                    "Item_92",
                                    "Item_93",
                                    "Item_94",
                                    "Item_95",
                                    };

        /// <summary>
        /// Filled once, in id order, by the private constructor. Lookups use position, so any
        /// insert or removal made by a caller through this public field changes what every later
        /// lookup by id returns for all users of Instance.
        /// </summary>
        public List<Room_3Row> Rows = new List<Room_3Row>();

        /// <summary>
        /// The first read touches NestedRoom_3, whose type initializer builds the one Room_3 and
        /// runs all 96 Rows.Add calls; every later read returns that same object. The runtime runs
        /// a type initializer only once, even when threads race, so two callers can never get
        /// different tables.
        /// </summary>
        public static Room_3 Instance { get { return NestedRoom_3.instance; } }

        /// <summary>
        /// Holds the instance in a separate class, so the table is built when Instance is first
        /// read and not earlier. Using rowIds values or naming the Room_3 type does not build
        /// anything by itself.
        /// </summary>
        private class NestedRoom_3
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, keeps the runtime from marking
            /// the class beforefieldinit. The field initializer below therefore runs when the class
            /// is first used, not at some earlier point the runtime picks.
            /// </summary>
            static NestedRoom_3() {}
            /// <summary>
            /// readonly stops the reference from being replaced after initialization. The object it
            /// points to stays changeable through its public fields.
            /// </summary>
            internal static readonly Room_3 instance = new Room_3();
        }

        /// <summary>
        /// Callable only from inside Room_3, and called once, by NestedRoom_3. The order of the Add
        /// calls below sets each row's index, and lookups treat that index as the row's id.
        /// </summary>
        private Room_3()
        {

            // Index 0, matching rowIds.Item_0 and rowNames[0]. Every Room_3Row here gets sixteen
            // strings: the id, a display name, then fourteen texts whose column order is the same
            // in every row. In this table the tenth argument is always string.Empty. Lookups find
            // a row by its place in this call sequence, not by the id string it is given.
            Rows.Add(new Room_3Row(
                "Item_0",
                "Bee"
                ,"Sadly their population is decreasing. We need to protect them."
                ,"Por desgracia su población va en descenso. Necesitamos protegerlas."
                ,"Hélas, leur population ne fait que diminuer. Il faut les protéger."
                ,"Infelizmente, sua população está diminuindo. Precisamos protegê-las."
                ,"Увы, их численность падает. Нужно принять меры."
                ,"可悲的是它们的数量在减少。我们需要保护它们。"
                ,"遺憾的是，牠們的數量正在減少。我們需要保護牠們。"
                ,string.Empty
                ,"残念ながら数が減っている。守らないと。"
                ,"Leider sinkt ihre Population. Wir müssen sie beschützen."
                ,"Purtroppo la loro popolazione si sta riducendo. Dobbiamo proteggerle."
                ,"슬프게도 수가 줄고 있대. 우리가 보호해야 해."
                ,"จำนวนของพวกมันลดลงเหลือน้อยเต็มที เราต้องคุ้มครองพวกมัน"
                ,"Malangnya, populasi mereka semakin berkurangan. Kita perlu melindungi mereka."));
            // Index 1. Because rows are appended in id order, GetRow(rowIds.Item_1) works as a
            // plain list index. If this call moved above the previous one, Item_1 would return the
            // row that was added first.
            Rows.Add(new Room_3Row(
                "Item_1",
                "Flame"
                ,"You would also be angry if your ass was on fire all the time."
                ,"También estarías enojado si tu trasero estuviera sobre fuego todo el tiempo."
                ,"Toi aussi tu serais colère si tu avais le feu aux fesses en permanence."
                ,"Você também ficaria com raiva se sua bunda estivesse em chamas o tempo todo."
                ,"Если бы твой зад все время горел, тебе бы тоже не понравилось."
                ,"如果你的屁股一直着火，你也会生气的。"
                ,"如果你的屁股一直著火，你也會生氣。"
                ,string.Empty
                ,"いつもお尻に火がついてたら、そりゃ怒るよね。"
                ,"Du wärst auch sauer, wenn dein Popo die ganze Zeit brennt."
                ,"Anche tu ti arrabbieresti se avessi il sedere in fiamme tutto il tempo."
                ,"꽁무니에 늘 불이 붙어 있다면 너라도 화가 날걸."
                ,"คุณเองก็ต้องโกรธเหมือนกันถ้ามีไฟจ่อก้นคุณอยู่ตลอดเวลา"
                ,"Awak juga akan marah kalau sentiasa terbakar."));
            // Index 2. Some texts, such as the first one here, end with a space. The strings are
            // passed on exactly as written, so any code that compares or measures them sees that
            // extra character.
            Rows.Add(new Room_3Row(
                "Item_2",
                "Secret Box"
                ,"Where is the key? "
                ,"¿Dónde está la llave?"
                ,"Où est la clé ?"
                ,"Onde está a chave?"
                ,"А где ключи?"
                ,"钥匙在哪儿？"
                ,"鑰匙在哪裡？"
                ,string.Empty
                ,"カギはどこ？"
                ,"Wo ist der Schlüssel?"
                ,"Dov'è la chiave?"
                ,"열쇠는 어디 있지?"
                ,"กุญแจอยู่ไหน?"
                ,"Di manakah kuncinya?"));
            // Index 3. Enum.Parse also accepts comma-separated names and ORs their values
            // together. GetRow("Item_1, Item_2") therefore computes 1 | 2 = 3 and returns this
            // row, not an error.
            Rows.Add(new Room_3Row(
                "Item_3",
                "Plant on Vase"
                ,"A regular plant, don't forget to water it."
                ,"Una planta normal, no olvidemos regarla."
                ,"Une plante normale. N'oublie pas de l'arroser."
                ,"Uma planta comum. Não se esqueça de regá-la."
                ,"Просто растение. Не забывай поливать."
                ,"一棵普通的植物，不要忘了给它浇水。"
                ,"一株普通的植物，別忘了給它澆水。"
                ,string.Empty
                ,"普通の植物。水をやるのを忘れずに。"
                ,"Eine gewöhnliche Pflanze, vergiss nicht, sie zu gießen."
                ,"Una normale pianta, non dimenticarti di annaffiarla."
                ,"평범한 식물이야. 물을 주는 걸 잊지 마."
                ,"ต้นไม้ทั่วไป อย่าลืมรดน้ำมัน"
                ,"Tumbuhan biasa, jangan lupa siram air."));
            // Index 4. The id passed first matches both the enum member Item_4 and rowNames[4],
            // which keeps the string-based and enum-based views of the table in step.
            Rows.Add(new Room_3Row(
                "Item_4",
                "Little People Pool"
                ,"Awwww, they look like they are having fun."
                ,"Awwwww, parece que se están divirtiendo."
                ,"Ooooh, ils ont l'air de bien s'amuser."
                ,"Oooh, elas parecem estar se divertindo."
                ,"Ми-ми-ми. Кажется, им там весело."
                ,"啊啊，他们看起来好像很开心。"
                ,"啊，他們看起來好像玩得很開心。"
                ,string.Empty
                ,"うわぁぁ。なんだか楽しそう。"
                ,"Ahhhh, sieht so aus, als hätten sie Spaß."
                ,"Oooh, sembra che si stiano divertendo."
                ,"아아, 재미있어 보인다."
                ,"อ้า ดูเหมือนว่าพวกมันกำลังสนุกกันอยู่"
                ,"Awwww, mereka nampak seronok."));
            // Index 5. The string lookups parse names case-sensitively. GetRow("Item_5") returns
            // this row, while GetRow("item_5") makes Enum.Parse throw, logs the not-a-member
            // message and returns null.
            Rows.Add(new Room_3Row(
                "Item_5",
                "Turkey Leg"
                ,"Delicious!"
                ,"¡Delicioso!"
                ,"Délicieux !"
                ,"Que delícia!"
                ,"Вкуснятина!"
                ,"真美味！"
                ,"美味！"
                ,string.Empty
                ,"おいしい！"
                ,"Lecker!"
                ,"Deliziosa!"
                ,"맛있겠다!"
                ,"อร่อยจัง!"
                ,"Lazat!"));
            // Index 6. Enum.Parse also accepts a number written as a string, so GetRow("6")
            // reaches this row the same way GetRow("Item_6") does.
            Rows.Add(new Room_3Row(
                "Item_6",
                "Dead Turnip"
                ,"Oh no, I think it went stale!"
                ,"Oh no, parece que ya está rancio."
                ,"On non, je crois qu'il a pourri !"
                ,"Ah, não, acho que estragou!"
                ,"О нет! Кажется, испортилось!"
                ,"哦不，我觉得它变质了！"
                ,"哦，不，我覺得它腐爛了！"
                ,string.Empty
                ,"大変！古くなってる！"
                ,"Oh nein, ich glaube, das ist schon verdorben!"
                ,"Oh no, credo sia andata a male!"
                ,"이런, 상한 것 같아!"
                ,"ไม่นะ ฉันคิดว่ามันจนมุมแล้ว!"
                ,"Oh tidak, saya rasa dah basi!"));
            // Index 7. Combined names are merged by bitwise OR, not addition: "Item_5, Item_3"
            // gives 5 | 3 = 7 and lands here, even though 5 + 3 would be 8.
            Rows.Add(new Room_3Row(
                "Item_7",
                "Pizza Box (Pac-Man)"
                ,"Looks like one of the most iconic game characters."
                ,"Se parece a uno de los personajes de videojuegos más icónicos."
                ,"Ça ressemble à un personnage de jeu vidéo célèbre."
                ,"Parece até um dos personagens mais famosos da história dos videogames."
                ,"Похоже на одного из культовых персонажей видеоигр."
                ,"看来像是最具代表性的游戏角色之一。"
                ,"看起來像是最具指標性的遊戲角色之一。"
                ,string.Empty
                ,"伝説のゲームキャラのひとつ。"
                ,"Sieht wie eine bekannte Spielfigur aus."
                ,"Somiglia a uno dei più famosi personaggi dei videogiochi."
                ,"대표적인 게임 캐릭터처럼 생겼네."
                ,"ดูเหมือนเป็นตัวเล่นเกมที่ที่โดดเด่นที่สุด"
                ,"Nampak seperti satu daripada watak permainan yang paling ikonik."));
            // Index 8. Rows grows by one element per call, so Rows.Count is 9 after this one.
            // Nothing reads the list before the constructor ends, so by the time Instance returns,
            // all 96 positions exist.
            Rows.Add(new Room_3Row(
                "Item_8",
                "Sausage taco"
                ,"This sausage taco looks weird from this angle."
                ,"Este salchitaco se ve raro desde este ángulo."
                ,"Ce taco à la saucisse est bizarre, vu dans cet angle."
                ,"Este taco de salsicha fica estranho deste ângulo."
                ,"С такого ракурса это тако выглядит странно."
                ,"从这个角度看，这个香肠玉米饼看起来怪怪的。"
                ,"香腸捲餅從這個角度看起來怪怪的。"
                ,string.Empty
                ,"この角度から見ると、ソーセージタコスって変。"
                ,"Aus diesem Winkel sieht dieser Wurst-Taco irgendwie komisch aus."
                ,"Questo taco con salsiccia sembra strano da questa prospettiva."
                ,"소시지 타코야. 이 각도에서 보니까 이상해 보이네."
                ,"ดูจากมุมนี้ ทาโก้ไส้กรอกอันนี้หน้าตาประหลาดมาก"
                ,"Taco sosej ini nampak pelik dari sudut ini."));
            // Index 9. Every text argument is a literal, so the row's contents are set here and
            // change only if code writes to the shared list or its rows after construction.
            Rows.Add(new Room_3Row(
                "Item_9",
                "Happy Potato"
                ,"Hey Potato, "
                ,string.Empty
                ,"Coucou Patate !"
                ,"Ei, batata!"
                ,"Эй, картошка!"
                ,"嘿，土豆！"
                ,"嘿，馬鈴薯！"
                ,string.Empty
                ,"やあ、ポテト！"
                ,"Hallo Kartoffel!"
                ,"Ehi, Patata!"
                ,"안녕, 감자야!"
                ,"หวัดดี มันฝรั่ง!"
                ,"Hei Kentang!"));
            // Index 10. The combined string "Item_2, Item_8" parses to 2 | 8 = 10 and so reaches
            // this row.
            Rows.Add(new Room_3Row(
                "Item_10",
                "Triangle Egg"
                ,"That's a happy potato!"
                ,"¡Qué papa tan feliz!"
                ,"Cet œuf est en forme de triangle."
                ,"Este ovo tem uma forma triangular."
                ,"Это яйцо треугольной формы."
                ,"这个蛋是三角形的。"
                ,"這個雞蛋的形狀是三角形。"
                ,string.Empty
                ,"この卵は三角だ。"
                ,"Dieses Ei ist dreieckförmig."
                ,"Quest'uovo ha una forma triangolare."
                ,"세모 모양 알이야."
                ,"ไข่ฟองนี้มีทรงรูปสามเหลี่ยม"
                ,"Telur ini berbentuk segi tiga."));
            // Index 11. rowNames[11] holds the same text as this row's id, "Item_11". Code that
            // walks rowNames by position can pass each entry straight to GetRow(string) and get
            // back the row with that index.
            Rows.Add(new Room_3Row(
                "Item_11",
                "Sombrero"
                ,"An interesting sombrero."
                ,"Un sombrero interesante."
                ,"Un sombrero intéressant."
                ,"Um sombreiro interessante."
                ,"Интересное сомбреро."
                ,"一顶有趣的宽边帽。"
                ,"一頂有趣的闊邊帽。"
                ,string.Empty
                ,"おもしろいソンブレロ。"
                ,"Ein interessanter Sombrero."
                ,"Un sombrero interessante."
                ,"재미있는 솜브레로네."
                ,"หมวกใบนี้น่าสนใจมาก"
                ,"Sombrero yang menarik."));
            // Index 12, also reached by the combined string "Item_4, Item_8", since 4 | 8 = 12.
            Rows.Add(new Room_3Row(
                "Item_12",
                "Bag with vegetables"
                ,"You forgot to take the vegetables out of the bag."
                ,"Se te olvidó sacar los vegetales de la bolsa."
                ,"Tu as oublié de sortir les légumes du sac."
                ,"Você se esqueceu de tirar os vegetais da sacola."
                ,"Не забудь достать овощи из мешка."
                ,"你忘了把蔬菜从袋子里拿出来。"
                ,"你忘了將蔬菜從袋子裡拿出來。"
                ,string.Empty
                ,"袋から野菜を出すのを忘れてるよ。"
                ,"Du hast vergessen, das Gemüse aus der Tasche zu nehmen."
                ,"Hai dimenticato di tirare fuori le verdure dalla borsa."
                ,"가방에서 채소를 꺼내는 걸 깜박했나 봐."
                ,"คุณลืมหยิบผักออกจากถุง"
                ,"Awak terlupa keluarkan sayur daripada beg."));
            // Index 13. The digits inside these texts are ordinary characters. No code here
            // parses, checks or counts them.
            Rows.Add(new Room_3Row(
                "Item_13",
                "Pentagonal thing"
                ,"May you have great luck. Lucky Numbers: 4, 8, 15, 16, 23 and 42"
                ,"Que tengas mucha suerte. Números de Suerte: 4, 8, 15, 16, 23 y 42"
                ,"Bonne chance ! Les nombres porte-bonheur sont : le 4, 8, 15, 16, 23 et 42"
                ,"Que você tenha muita sorte. Números da sorte: 4, 8, 15, 16, 23 e 42"
                ,"Пусть тебе повезет! Счастливые номера: 4, 8, 15, 16, 23 и 42."
                ,"祝你好运。幸运数字：4、8、15、16、23 和 42"
                ,"祝你好運。幸運數字：4、8、15、16、23 和 42"
                ,string.Empty
                ,"幸運が来ますように。ラッキーナンバー：4、8、15、16、23、42"
                ,"Ich wünsche dir viel Glück. Die Glücksnummern sind: 4, 8, 15, 16, 23 und 42"
                ,"Che tu possa avere una grande fortuna. Numeri fortunati: 4, 8, 15, 16, 23 e 42"
                ,"행운이 깃들기를. 행운의 숫자는 4, 8, 15, 16, 23, 42래."
                ,"ขอให้คุณโชคดีครั้งใหญ่ หมายเลขนำโชค: 4, 8, 15, 16, 23 และ 42"
                ,"Semoga anda bernasib baik. Nombor Bertuah: 4, 8, 15, 16, 23 dan 42"));
            // Index 14. Reading the constant rowIds.Item_14 does not run this call. It runs only
            // when Instance is first read, together with every other row.
            Rows.Add(new Room_3Row(
                "Item_14",
                "Bat"
                ,"Who's the night? Who is a cute little night? "
                ,"¿Quién es la noche? ¿Quién es una linda y pequeña noche?"
                ,"C'est qui la nuit ? C'est qui la nuit trop choupi ?"
                ,"Quem é o bichinho noturno? Quem é um lindo bichinho noturno?"
                ,"Кто тут у нас летучая мышь? Маленькая такая милая мышка?"
                ,"谁是黑夜？谁是可爱的小小黑夜？"
                ,"誰是夜晚？誰是可愛的小夜？"
                ,string.Empty
                ,"夜の動物、だれ？可愛い夜の動物、だれ？"
                ,"Wer ist die Nacht? Wer ist eine süße kleine Nacht?"
                ,"Chi è la notte? Chi è una piccola notte carina?"
                ,"밤은 누구지? 귀엽고 조그만 밤은 누구지?"
                ,"ใครคือกลางคืน? ใครคือกลางคืนตัวเล็กน่ารัก?"
                ,"Siapa yang menjadi malam? Siapa malam yang indah?"));
            // Index 15. Rows is a List, so reaching this entry by index is one direct array
            // access, whatever the row count.
            Rows.Add(new Room_3Row(
                "Item_15",
                "Stairs"
                ,"They are too tiny to be useful. "
                ,"Está muy pequeña para ser útil."
                ,"Ils sont trop petits pour être utiles."
                ,"Seu tamanho é muito pequeno para que sejam úteis."
                ,"Бесполезно. Размер маловат."
                ,"太小了，没有用处。"
                ,"它們太小了，沒什麼用處。"
                ,string.Empty
                ,"小さすぎて使えない。"
                ,"Zu glänzend, um nützlich zu sein."
                ,"Sono troppo piccole per essere utili."
                ,"너무 작아서 쓸모가 없겠어."
                ,"คุณเล็กเกินกว่าที่จะมีประโยชน์"
                ,"Mereka terlalu kecil untuk membantu."));
            // Index 16. A negative numeric string such as "-16" also parses, to -16. Indexing Rows
            // with it throws ArgumentOutOfRangeException, which is a subclass of
            // ArgumentException, so the string overloads catch it and return null.
            Rows.Add(new Room_3Row(
                "Item_16",
                "Gem Radar"
                ,"A gem radar. Follow its guide to get a gem."
                ,"Un radar de gemas. Síguelo para encontrar una gema."
                ,"Un radar à gemmes. Suis-le pour récupérer une gemme."
                ,"Um radar de joias. Siga seu sinal para obter uma joia."
                ,"Самоцветный радар. Он поможет тебе получить самоцвет."
                ,"宝石雷达。跟随它的指引获得宝石。"
                ,"寶石雷達。跟隨它的指引取得寶石。"
                ,string.Empty
                ,"宝石レーダー。たどっていくと宝石が手に入る。"
                ,"Ein Edelstein-Radar. Folge seinen Hinweisen, um einen Edelstein zu erhalten."
                ,"Un radar per gemme. Segui il segnale per ottenere una gemma."
                ,"보석 레이더야. 이게 가리키는 대로 가면 보석을 찾을 수 있지."
                ,"เรดาร์อัญมณี เดินตามการนำทางของมันเพื่อรับอัญมณี"
                ,"Radar permata. Ikut arahnya untuk mendapatkan permata."));
            // Index 17. Several texts in this row end with a space, and each is stored as written.
            Rows.Add(new Room_3Row(
                "Item_17",
                "Soup"
                ,"It smells like anise. "
                ,"Huele como a anís. "
                ,"Ça sent l'anis."
                ,"Tem cheirinho de anis."
                ,"Пахнет анисом."
                ,"闻起来像茴香。"
                ,"聞起來像茴香。"
                ,string.Empty
                ,"アニスの匂いがする。"
                ,"Riecht nach Anis."
                ,"Odora di anice."
                ,"아니스 냄새가 나네."
                ,"กลิ่นเหมือนโป๊ยกั๊ก"
                ,"Baunya seperti anise."));
            // Index 18. The string lookups never read the id or name given here; they parse
            // against the rowIds member names. Editing this id string alone therefore does not
            // change how the row is found, and the trailing space in this display name has no
            // effect on lookups.
            Rows.Add(new Room_3Row(
                "Item_18",
                "Broccoli "
                ,"Kids, eat your vegetables."
                ,"Niños, coman sus vegetales."
                ,"Mangez vos légumes, les enfants."
                ,"Crianças, comam seus vegetais."
                ,"Детки, кушайте овощи."
                ,"孩子们，吃你的蔬菜。"
                ,"孩子們，吃蔬菜吧。"
                ,string.Empty
                ,"野菜をちゃんと食べなさい。"
                ,"Kinder, esst euer Gemüse."
                ,"Bambini, mangiate le verdure."
                ,"아이들은 채소를 먹어야지."
                ,"เด็กๆ กินผักให้หมด"
                ,"Anak-anak, makan sayur kalian."));
            // Index 19. It is found by GetRow(rowIds.Item_19) and by GetRow("19") alike, because
            // both resolve to the integer 19 before indexing.
            Rows.Add(new Room_3Row(
                "Item_19",
                "Drama Kiwi"
                ,"This kiwifruit is being a little too dramatic. "
                ,"Este kiwi está siendo un poco muy dramático."
                ,"Ce kiwi en fait un peu trop."
                ,"Este kiwi está sendo dramático demais."
                ,"Слишком много драмы."
                ,"这猕猴桃是个戏精。"
                ,"這個奇異果有點引人注目。"
                ,string.Empty
                ,"このキウイはドラマチックすぎる。"
                ,"Diese Kiwi ist ein wenig zu dramatisch."
                ,"Questo kiwi fa un po' troppo il drammatico."
                ,"너무 화려한 키위인걸."
                ,"เจ้าผลกีวีนี้ เจ้ามารยาไปนิด"
                ,"Buah kiwi ini terlalu dramatik."));
            // Index 20. The figures inside these texts are plain characters, and no unit
            // conversion happens anywhere in this class.
            Rows.Add(new Room_3Row(
                "Item_20",
                "Mantis"
                ,"Mantis give me goosebumps. They can turn their heads a full 180 degrees."
                ,"Las mantis me dan escalofríos. Pueden voltear sus cabezas 180 grados."
                ,"Les mantes religieuses me donnent la chair de poule. Elles peuvent tourner leur tête à 180 °."
                ,"Os louva-a-deus me dão arrepios. Eles podem girar a cabeça em 180 graus."
                ,"Боюсь я этих богомолов. Они могут вращать башкой аж на 180 градусов."
                ,"螳螂让我起鸡皮疙瘩。它们能 180 度转头。"
                ,"螳螂讓我起了雞皮疙瘩。牠們可以將頭旋轉整整 180 度。"
                ,string.Empty
                ,"カマキリを見ると寒気がする。頭を180度回せるんだ。"
                ,"Gottesanbeterinnen machen mir Angst. Sie können ihre Köpfe um 180 Grad drehen."
                ,"Le mantidi mi fanno venire la pelle d'oca. Possono girare la testa di 180 gradi."
                ,"사마귀는 생각만 해도 소름이 돋아. 머리를 180도 돌릴 수 있다잖아."
                ,"ตั๊กแตนตำข้าวทำให้ฉันขนลุก มันหมุนหัวได้ถึง 180 องศา"
                ,"Mentadak ini membuatkan saya meremang bulu roma. Ia boleh putarkan kepalanya 180 darjah."));
            // Index 21. Nothing here requires display names to be unique or descriptive; rows are
            // only ever told apart by position.
            Rows.Add(new Room_3Row(
                "Item_21",
                "CLM"
                ,"Perfect food for snakes."
                ,"Comida perfecta para serpientes."
                ,"La nourriture idéale pour les serpents."
                ,"Comida perfeita para cobras."
                ,"Отличная еда для змей."
                ,"蛇的完美食物。"
                ,"給蛇的完美食物。"
                ,string.Empty
                ,"ヘビにぴったりのごはん。"
                ,"Perfektes Schlangenfutter."
                ,"Cibo perfetto per i serpenti."
                ,"뱀이 좋아하는 음식이야."
                ,"เป็นอาหารกินเล่นที่เยี่ยมที่สุด"
                ,"Makanan yang sesuai untuk ular."));
            // Index 22. "Item_6, Item_16" parses to 6 | 16 = 22 and reaches this row.
            Rows.Add(new Room_3Row(
                "Item_22",
                "Fridge Creature"
                ,"Are you looking for food buddy?"
                ,"¿Estás buscando comida amiguito?"
                ,"Tu cherches un copain dans le frigo ?"
                ,"Está procurando comida, amigão?"
                ,"Ищешь, с кем бы покушать?"
                ,"你在找食物吗，朋友？"
                ,"你在找食物嗎，夥伴？"
                ,string.Empty
                ,"一緒にごはん食べる人を探してる？"
                ,"Suchst du nach Essen, Kumpel?"
                ,"Stai cercando del cibo, amico?"
                ,"먹을 걸 찾니?"
                ,"คุณมองหาเพื่อนกินอยู่ใช่ไหม?"
                ,"Awak tengah mencari makanan kawan?"));
            // Index 23. Text punctuation such as ellipses is stored as given, with no
            // normalization between the columns.
            Rows.Add(new Room_3Row(
                "Item_23",
                "Key"
                ,"Its colors remind me of something..."
                ,"Sus colores me recuerdan a algo..."
                ,"Ses couleurs me rappellent quelque chose..."
                ,"As cores dela me lembram de alguma coisa..."
                ,"Этот цвет что-то мне напоминает..."
                ,"它的颜色让我想起了什么…"
                ,"它的顏色讓我想到了一些事……"
                ,string.Empty
                ,"この色は何かを思い出す..."
                ,"Diese Farben erinnern mich an etwas ..."
                ,"I suoi colori mi ricordano qualcosa..."
                ,"색을 보니 왠지 뭔가 생각나는데..."
                ,"สีของมันทำให้ฉันคิดถึงบางอย่าง..."
                ,"Warnanya mengingatkan saya tentang sesuatu..."));
            Rows.Add(new Room_3Row(
                "Item_24",
                "Boat on Bottle"
                ,string.Empty
                ,string.Empty
                ,"Comment il est arrivé là-dedans ?"
                ,"Como ele foi parar lá dentro?"
                ,"Как он там оказался?"
                ,"它怎么进去的？"
                ,"它是怎麼進去的？"
                ,string.Empty
                ,"どうやって中に入れたんだろう？"
                ,"Wie ist das hier reingekommen?"
                ,"Come ci è entrata?"
                ,"저걸 어떻게 넣은 거지?"
                ,"มันเข้ามาข้างในนี้ได้ไง?"
                ,"Macam mana dia masuk ke dalam?"));
            // Index 25. "Item_1, Item_8, Item_16" ORs to 1 | 8 | 16 = 25 and reaches this row,
            // because Enum.Parse accepts any number of comma-separated names.
            Rows.Add(new Room_3Row(
                "Item_25",
                "Sad Muffin"
                ,"It uses sadness as a defense mechanism. "
                ,"Usa su tristeza como mecanismo de defensa. "
                ,"Il essaie de provoquer la pitié pour ne pas être mangé."
                ,"Ele usa a tristeza como mecanismo de defesa."
                ,"Использует печаль как защитный механизм."
                ,"它用悲伤作为一种防卫机制。"
                ,"它用悲傷當做防衛機制。"
                ,string.Empty
                ,"防御システムとして悲しみを使う。"
                ,"Verwendet Traurigkeit als Schutzmechanismus."
                ,"Usa la tristezza come meccanismo di difesa."
                ,"슬픔을 방어 기제로 사용하고 있어."
                ,"มันใช้ความโศกเศร้าเป็นกลไกป้องกัน"
                ,"Dia menggunakan kesedihan sebagai mekanisme pertahanan."));
            // Index 26. Some texts carry a trailing space in one column but not in another; each
            // column is stored separately, exactly as written.
            Rows.Add(new Room_3Row(
                "Item_26",
                "Triangle Gem"
                ,"A gem from another dimension."
                ,"Una gema de otra dimensión. "
                ,"Une gemme venue d'une autre dimension."
                ,"Uma joia de outra dimensão."
                ,"Самоцвет из другого измерения."
                ,"来自另一个次元的宝石。"
                ,"來自另一個維度的寶石。"
                ,string.Empty
                ,"別次元の宝石。"
                ,"Ein Edelstein aus einer anderen Dimension."
                ,"Una gemma da un'altra dimensione."
                ,"다른 차원에서 온 보석이야."
                ,"อัญมนีจากมิติอื่น"
                ,"Permata dari dimensi lain."));
            Rows.Add(new Room_3Row(
                "Item_27",
                "Meh Bread"
                ,"Nothing can impress the unimpressible bread."
                ,"Nada impresiona al este pan."
                ,"Rien ne peut impressionner le pain blasé."
                ,"Nada pode impressionar o pão inexpressivo."
                ,"Скептический хлеб скептичен."
                ,"没有什么能打动不可动摇的面包。"
                ,"沒有什麼能打動難以打動的麵包。"
                ,string.Empty
                ,"感動しないパンは感動させられない。"
                ,"Nichts kann ein stoisches Brot beeindrucken."
                ,"Niente può turbare l'imperturbabile pane."
                ,"감수성이 없는 빵은 무엇에도 감동하지 않아."
                ,"ไม่มีอะไรสามารถทำให้ขนมปังที่ไร้ความประทับใจประทับใจได้"
                ,"Tiada apa yang dapat mengagumkan roti yang tidak dapat dikagumkan."));
            // Index 28. Texts may mention other objects, but no row holds a link to another. Each
            // entry stands alone at its index.
            Rows.Add(new Room_3Row(
                "Item_28",
                "Message in Bottle"
                ,"Is this message for the boat in the other bottle?"
                ,"¿Es para el barco que está dentro de la otra botella?"
                ,"C'est un message pour le bateau dans l'autre bouteille ?"
                ,"Esta mensagem é para o barco que está dentro da outra garrafa?"
                ,"Это сообщение для корабля из другой бутылки?"
                ,"这个瓶中信是给另一个瓶子里的船的吗？"
                ,"這是另一則瓶中船的訊息嗎？"
                ,string.Empty
                ,"別のボトルに入ってた船へのメッセージ？"
                ,"Ist diese Nachricht für das Schiff in der anderen Flasche?"
                ,"È un messaggio per la barca nell'altra bottiglia?"
                ,"다른 병에 들어 있던 배로 보내는 편지일까?"
                ,"นี่คือข้อความสำหรับเรือในขวดอีกใบหนึ่ง"
                ,"Adakah mesej ini untuk bot dalam botol lain?"));
            Rows.Add(new Room_3Row(
                "Item_29",
                "KleptO's"
                ,"KleptO's: This is mine now!"
                ,"KleptO's: ¡Esto es mío ahora!"
                ,"Kleptopic : C'est à moi maintenant !"
                ,"SuKleptos: este aí é meu agora!"
                ,"КЛЕПТО: теперь мои!"
                ,"小偷麦圈：这个归我了！"
                ,"神偷喜瑞兒：現在這是我的了！"
                ,string.Empty
                ,"クレプトス：わたしの！"
                ,"KleptoFlocken: Das ist jetzt meins!"
                ,"Kleptos: ora appartiene a me!"
                ,"도둑고는 이제 내 거야!"
                ,"KleptO's: ตอนนี้มันเป็นของฉันแล้ว!"
                ,"KleptO: Ini milik saya sekarang!"));
            // Index 30. "Item_14, Item_16" gives 14 | 16 = 30. The two values share no set bits,
            // so here OR and addition agree.
            Rows.Add(new Room_3Row(
                "Item_30",
                "Thumb Fungus"
                ,"This doesn't look edible. "
                ,"No se ve comestible."
                ,"Ça n'a pas l'air comestible."
                ,"Acho que isto não é de comer."
                ,"Не думаю, что это съедобно."
                ,"这看起来不能吃。"
                ,"這看起來不能吃。"
                ,string.Empty
                ,"食べられそうには見えない。"
                ,"Der sieht nicht essbar aus."
                ,"Non sembra commestibile."
                ,"먹으면 안 될 것처럼 생겼어."
                ,"มันดูเหมือนว่าจะกินไม่ได้"
                ,"Nampaknya macam tidak boleh dimakan."));
            Rows.Add(new Room_3Row(
                "Item_31",
                "Cold Gnome"
                ,"Get out of there, you are going to get sick!"
                ,"Sal de ahí o te vas a enfermar. "
                ,"Sors de là, tu vas attraper la mort !"
                ,"Saia já daí, você vai ficar doente!"
                ,"Уходи отсюда, а то заболеешь!"
                ,"离开那里，你会生病的！"
                ,"離開那裡，不然你會生病的！"
                ,string.Empty
                ,"出ておいで。風邪引いちゃうよ！"
                ,"Raus da, du wirst krank werden!"
                ,"Via di lì, ti ammalerai!"
                ,"거기서 나와! 그러다 감기 걸려!"
                ,"รีบออกจากที่นั่น คุณจะไม่สบายนะ!"
                ,"Keluar dari situ, awak akan sakit!"));
            // Index 32. Its display name is the same as the one at index 80. Lookups go by index,
            // so the two rows stay separate and both stay reachable.
            Rows.Add(new Room_3Row(
                "Item_32",
                "Fungus"
                ,"Caps are rounder at first, but then flatten out as they mature."
                ,"Sus cabezas empiezan redondas pero se aplanan entre más maduro está. "
                ,"Au départ, leurs chapeaux sont plus ronds, mais ils s'aplatissent après."
                ,"Suas cabeças são mais arredondadas no começo, mas se achatam quando amadurecem."
                ,"Сначала их шляпки округлые, но со временем они делаются плоскими."
                ,"帽子最初是圆的，但成熟的时候就会变平。"
                ,"起初菌蓋會比較圓，但成熟時就會變平。"
                ,string.Empty
                ,"傘は最初丸かったけど、成長するにつれてぺったんこになった。"
                ,"Die Kappen sind zuerst runder, aber werden mit der Zeit flacher."
                ,"La testa è tonda all'inizio, ma si appiattisce quando maturano."
                ,"처음에는 버섯갓이 동그란데 자라면서 납작해지지."
                ,"ตอนแรกฝาจุกจะมีทรงกลม แล้วต่อมาเมื่อโตเป็นผู้ใหญ่ก็จะแบนออก"
                ,"Cendawan memang bulat pada mulanya tetapi akan menjadi leper apabila meningkat dewasa."));
            // Index 33. "Item_1, Item_32" ORs to 33 and returns this row.
            Rows.Add(new Room_3Row(
                "Item_33",
                "Honey Tea"
                ,"Cold honey tea with tapioca, yummy!"
                ,"Té helado de miel con tapioca, ¡qué rico!"
                ,"Du thé au miel froid avec du tapioca ! Miam !"
                ,"Chá de mel frio com tapioca, que delícia!"
                ,"Холодный медовый чай с тапиокой. Вкуснятина!"
                ,"蜂蜜冰茶配珍珠，美味！"
                ,"冰涼的蜂蜜茶配上木薯，絕佳美味！"
                ,string.Empty
                ,"タピオカ入りの冷たいハチミツティー。おいしい！"
                ,"Kalter Honigtee mit Tapioka, lecker!"
                ,"Tè freddo al miele con tapioca, slurp!"
                ,"타피오카를 넣은 차가운 꿀차야. 맛있겠다!"
                ,"ชาน้ำผึ้งเย็นใส่มันสำปะหลัง อร่อยมาก!"
                ,"Teh madu sejuk dengan ubi, sedap!"));
            // Index 34. Different columns may hold the same text, as several do here; each is
            // still passed as its own argument.
            Rows.Add(new Room_3Row(
                "Item_34",
                "Magic Seeds"
                ,"Chomp chomp chomp..."
                ,"Chomp chomp chomp..."
                ,"Miom miom miom..."
                ,"Mastiga, mastiga, mastiga..."
                ,"Хрум-хрум-хрум..."
                ,"咬咬咬…"
                ,"咬咬咬……"
                ,string.Empty
                ,"ムシャムシャムシャ..."
                ,"Mampf Mampf Mampf ..."
                ,"Gnam gnam gnam..."
                ,"냠냠냠..."
                ,"ฉับ ฉับ ฉับ..."
                ,"Chomp chomp chomp..."));
            // Index 35. Moving this call would shift this and every later row by one, so
            // rowIds.Item_35 would return a different object.
            Rows.Add(new Room_3Row(
                "Item_35",
                "Coat of Arms"
                ,"What a curious design. "
                ,"Qué curioso diseño."
                ,"Quels motifs étranges."
                ,"Que design curioso."
                ,"Странный дизайн."
                ,"多么奇怪的设计。"
                ,"多麼新奇的設計。"
                ,string.Empty
                ,"変わったデザイン。"
                ,"Was für ein merkwürdiges Design."
                ,"Che strano disegno."
                ,"희한하게 생긴 문양이네."
                ,"เป็นดีไซน์ที่ประหลาดมาก"
                ,"Reka bentuk yang mencurigakan."));
            Rows.Add(new Room_3Row(
                "Item_36",
                "Cassette Abaco"
                ,"A pretty peculiar case to store magical objects. "
                ,"Un peculiar estuche usado para guardar objetos mágicos."
                ,"Un coffret assez étrange qui stocke des objets magiques."
                ,"Um estojo bastante peculiar para armazenar objetos mágicos."
                ,"Очень странное место для хранения волшебных предметов."
                ,"储存魔法物品的奇特容器。"
                ,"儲存魔法物品的漂亮奇特盒子。"
                ,string.Empty
                ,"魔法のアイテムをしまうケース。変わった形。"
                ,"Ein ziemlich komischer Kasten, um magische Objekte zu lagern."
                ,"Un bizzarro contenitore per oggetti magici."
                ,"마법 물품을 보관하는 희한한 상자야."
                ,"ภาชนะบรรจุวัตถุวิเศษที่งามอย่างประหลาด"
                ,"Bekas yang agak pelik untuk menyimpan objek ajaib."));
            // Index 37. rowIds.Item_37, rowNames[37] and the strings "Item_37" and "37" all
            // resolve to this row.
            Rows.Add(new Room_3Row(
                "Item_37",
                "Snowman"
                ,"I can hear something inside of the snowperson."
                ,"Puedo escuchar algo dentro."
                ,"J'entends quelque chose dans cette personne en neige."
                ,"Eu posso ouvir algo vindo de dentro do boneco de neve."
                ,"Изнутри доносятся какие-то звуки."
                ,"我可以听到雪人里有什么东西。"
                ,"我能聽到雪人裡面的東西。"
                ,string.Empty
                ,"雪の人の中から何か聞こえる。"
                ,"Ich höre da irgendwas aus dem Innern des Schneewesens."
                ,"Riesco a sentire qualcuno all'interno del pupazzo di neve."
                ,"눈사람 안에서 무슨 소리가 들리는데."
                ,"ฉันได้ยินเสียงจากข้างในหุ่นหิมะ"
                ,"Saya boleh mendengar sesuatu dalam orang salji itu."));
            Rows.Add(new Room_3Row(
                "Item_38",
                "IceMan"
                ,"From some angles, you can see all its organs."
                ,"Desde algunos ángulos le puedes ver todos sus órganos."
                ,"Depuis certains angles, on peut voir tous ses organes."
                ,"De certos ângulos, você pode ver todos os seus órgãos."
                ,"С определенного ракурса видно все внутренние органы."
                ,"从某些角度看，你可以看到它的所有器官。"
                ,"在某些角度下，你可以看到它所有的器官。"
                ,string.Empty
                ,"角度によっては、内臓が全部見える。"
                ,"Aus bestimmten Winkeln kannst du all seine Organe sehen."
                ,"Da alcuni lati puoi vedere tutti i suoi organi."
                ,"각도를 잘 잡으면 내장이 다 보여."
                ,"คุณจะเห็นอวัยวะทั้งหมดของมันได้จากมุมบางมุม"
                ,"Dari beberapa sudut, anda boleh melihat semua organnya."));
            // Index 39. Texts are passed unchanged, so each translation keeps its own length and
            // punctuation with no limit applied.
            Rows.Add(new Room_3Row(
                "Item_39",
                "Energy Tank"
                ,"Can be used, at any time, to refill missing health."
                ,"Puede ser usado, en cualquier momento, para recobrar la salud."
                ,"Peut servir à tout moment pour récupérer de la santé."
                ,"Pode ser usado a qualquer momento para recuperar a vida que falta."
                ,"Используй в любое время, чтобы восполнить запас здоровья."
                ,"可随时用于补充损失的生命值。"
                ,"可以隨時使用，以補充失去的健康。"
                ,string.Empty
                ,"足りない体力を補充するのにいつでも使える。"
                ,"Kann jederzeit verwendet werden, um verbrauchte Gesundheit wiederherzustellen."
                ,"Può essere usato in qualsiasi momento per rigenerare l'energia persa."
                ,"언제든지 생명력을 채울 때 사용할 수 있지."
                ,"สามารถใช้ได้ทุกเวลา เพื่อเติมสุขภาพ"
                ,"Boleh digunakan pada bila-bila masa untuk mengisi semula kesihatan yang hilang."));
            Rows.Add(new Room_3Row(
                "Item_40",
                "Mutant Potato"
                ,"Something is really wrong with this potato."
                ,"Algo está muy mal con esta papa."
                ,"Quelque chose cloche vraiment avec cette patate."
                ,"Tem algo muito errado com esta batata."
                ,"Что-то очень сильно не так с этой картошкой."
                ,"这个土豆真的有点不对劲。"
                ,"這個馬鈴薯相當不對勁。"
                ,string.Empty
                ,"このポテトはあきらかに何かおかしい。"
                ,"Irgendwas stimmt mit dieser Kartoffel nicht."
                ,"C'è qualcosa che decisamente non va in questa patata."
                ,"이 감자는 제대로 잘못됐어."
                ,"เจ้ามันฝรั่งนี้มีบางอย่างผิดปกิอย่างมาก"
                ,"Ada sesuatu yang tidak kena dengan kentang ini."));
            // Index 41. The display name here ends in a space, which, like every name, never
            // affects lookups.
            Rows.Add(new Room_3Row(
                "Item_41",
                "Head Crab "
                ,"Looks like a crab with big eyes."
                ,"Parece un cangrejo con ojos grandes. "
                ,"On dirait un crabe avec de grands yeux."
                ,"Parece até um caranguejo com olhos grandes."
                ,"Похоже на краба с большими глазами."
                ,"看来像只大眼睛的螃蟹。"
                ,"看起來像是有著大眼睛的螃蟹。"
                ,string.Empty
                ,"目の大きいカニみたい。"
                ,"Sieht aus wie eine Krabbe mit großen Augen."
                ,"Sembra un granchio con grandi occhi."
                ,"커다란 눈이 달린 게처럼 생겼네."
                ,"ดูเหมือนปูที่มีตาขนาดใหญ่มาก"
                ,"Nampak macam ketam dengan mata yang besar."));
            Rows.Add(new Room_3Row(
                "Item_42",
                "Banana"
                ,"Put a banana in your ear."
                ,"Pon una banana en tu oreja."
                ,"Garde la banane !"
                ,"Enfie uma banana no seu ouvido."
                ,"Засунь бананы в уши."
                ,"把香蕉放进你的耳朵里。"
                ,"把香蕉放進你的耳朵裡。"
                ,string.Empty
                ,"耳にバナナを入れよう。"
                ,"Steck dir eine Banane in dein Ohr."
                ,"Mettiti una banana nell'orecchio."
                ,"귀에 바나나를 넣어 봐."
                ,"ใส่กล้วยไว้ในหูของคุณ"
                ,"Masukkan pisang dalam telinga awak."));
            // Index 43. "Item_11, Item_32" gives 11 | 32 = 43.
            Rows.Add(new Room_3Row(
                "Item_43",
                "Mad Salad"
                ,"Oh no, this lettuce went bad!"
                ,"Oh no, esta lechuga se puso mala. "
                ,"Oh non, cette laitue est immangeable, maintenant !"
                ,"Ah, não, essa alface ficou malvada!"
                ,"О нет! Салатик совсем поехал!"
                ,"哦不，这生菜变质了！"
                ,"哦，不，這萵苣壞了！"
                ,string.Empty
                ,"あっ、このレタス、腐ってる！"
                ,"Oh nein, dieser Salat ist schlecht geworden!"
                ,"Oh no, questa lattuga è andata a male!"
                ,"이런, 양상추가 상했잖아!"
                ,"ไม่นะ เจ้าผักกาดนี้ไม่ดีซะแล้ว!"
                ,"Oh tidak, salad ini sudah rosak!"));
            Rows.Add(new Room_3Row(
                "Item_44",
                "Tentacle"
                ,"It's still moving! "
                ,"¡Aún se está moviendo!"
                ,"Ça bouge encore !"
                ,"Ainda está se mexendo!"
                ,"Оно еще шевелится!"
                ,"它还在动！"
                ,"它還在動！"
                ,string.Empty
                ,"まだ動いてる！"
                ,"Das bewegt sich noch!"
                ,"Si muove ancora!"
                ,"아직 움직여!"
                ,"มันยังเคลื่อนที่ไม่หยุด!"
                ,"Ia masih bergerak!"));
            // Index 45. Rows before this one are complete by now, but nothing can read them until
            // the constructor returns and NestedRoom_3 finishes initializing.
            Rows.Add(new Room_3Row(
                "Item_45",
                "Cell"
                ,"This microorganism is capable of incredible things. "
                ,"Este microorganismo es capaz de cosas increíbles."
                ,"Ce micro-organisme est capable de faire des merveilles."
                ,"Este micro-organismo é capaz de coisas incríveis."
                ,"Этот микроорганизм может вытворять просто невероятные штуки."
                ,"这种微生物能做到不可思议的事。"
                ,"這種微生物能演化出不可思議的東西。"
                ,string.Empty
                ,"この微生物にはすごいことができる。"
                ,"Dieser Mikroorganismus kann tolle Sachen machen."
                ,"Questo microorganismo può fare cose incredibili."
                ,"놀라운 일을 해낼 수 있는 미생물이지."
                ,"เจ้าจุลินทรีย์จิ๋วนี้สามารถทำในสิ่งพิเศษสุดได้"
                ,"Mikro organisma ini boleh melakukan perkara yang hebat."));
            // Index 46. "Item_14, Item_32" gives 14 | 32 = 46.
            Rows.Add(new Room_3Row(
                "Item_46",
                "Fat Snake"
                ,"What did in there? Spit it out, boy!"
                ,"¿Qué tienes ahí? ¡Escúpelo!"
                ,"Qu'est-ce qu'il s'est passé ? Allez, recrache !"
                ,"O que tem aí dentro? Desembucha, rapaz!"
                ,"Что-что? А ну прекрати!"
                ,"里面有什么？吐出来，孩子!"
                ,"那裡有什麼？說吧，孩子！"
                ,string.Empty
                ,"何を飲み込んだの？吐き出して！"
                ,"Was ist da drin passiert? Spuck das aus, Junge!"
                ,"Cosa c'è lì dentro? Sputalo fuori, bello!"
                ,"뭘 삼킨 거야? 뱉어!"
                ,"อะไรอยู่ในนั้น? เอาออกมาดูซะดีๆ เจ้าหนุ่มน้อย!"
                ,"Apa ada dalam tu? Ludahkan sekarang!"));
            // Index 47. "Item_15, Item_32" gives 15 | 32 = 47. 15 and 32 share no bits, so the
            // result equals their sum.
            Rows.Add(new Room_3Row(
                "Item_47",
                "Celeste Strawberry"
                ,"At least this one is easy to get."
                ,"Al menos esta está fácil de conseguir"
                ,"Au moins, celle-là est facile à obtenir."
                ,"Ao menos esta é fácil de pegar."
                ,"Ее хотя бы легко заполучить."
                ,"至少这个很容易得到。"
                ,"至少這個很容易得到。"
                ,string.Empty
                ,"少なくともこれは簡単に手に入る。"
                ,"Zumindest das ist leicht zu bekommen."
                ,"Almeno questa è facile da prendere."
                ,"적어도 이건 구하기 쉽겠어."
                ,"อย่างน้อยเจ้านี่ก็หาง่าย"
                ,"Sekurang-kurangnya yang ini senang nak dapat."));
            // Index 48. "Item_16, Item_32" gives 16 | 32 = 48.
            Rows.Add(new Room_3Row(
                "Item_48",
                "Chemical thing"
                ,"It is transmuting lead into gold."
                ,"Está transmutando plomo a oro."
                ,"Il transforme le plomb en or."
                ,"Está transformando chumbo em ouro."
                ,"Превращает свинец в золото."
                ,"它正在将铅转化为黄金。"
                ,"它能將鉛變為黃金。"
                ,string.Empty
                ,"鉛を金に変える。"
                ,"Verwandelt Blei in Gold."
                ,"Tramuta il piombo in oro."
                ,"납을 금으로 바꾸고 있어."
                ,"การแปรธาตุของมันให้เป็นทองคำ"
                ,"Ia sedang memancarkan plumbum ke dalam emas."));
            // Index 49. The name here ends in a space, stored as written. GetRow("Item_49") is
            // unaffected, because it parses against the enum, not against names.
            Rows.Add(new Room_3Row(
                "Item_49",
                "Colored Puzzle "
                ,"A mysterious puzzle, try solving it. "
                ,"Un acertijo misterioso, trata de resolverlo. "
                ,"Un casse-tête mystérieux. Essaie de le résoudre."
                ,"Um quebra-cabeça misterioso. Tente resolvê-lo."
                ,"Загадочная головоломка. Попробуй реши!"
                ,"一个神秘的谜题，尝试解决它。"
                ,"一個神秘的謎題，試著解開它吧。"
                ,string.Empty
                ,"不思議なパズル。解いてみて。"
                ,"Ein mysteriöses Puzzle, versuche es zu lösen."
                ,"Un puzzle misterioso, prova a ricomporlo."
                ,"수수께끼의 퍼즐이야. 풀어 봐."
                ,"ปริศนาลึกลับ แก้มันให้ได้"
                ,"Teka-teki misteri, cuba selesaikannya."));
            // Index 50. This row holds some of the longest texts in the table; nothing here limits
            // or truncates text length.
            Rows.Add(new Room_3Row(
                "Item_50",
                "Muertito"
                ,"Made of sugar or clay, this colorful skulls are always present in the Day of the Dead celebrations."
                ,"Hechos de azúcar o barro, estos coloridos cráneos son siempre parte de las celebraciones del Día de Muertos."
                ,"Fait en sucre ou en argile, tu trouveras toujours ces crânes colorés lors de la Fête des morts."
                ,"Feitos de açúcar ou argila, esses crânios coloridos estão sempre presentes nas celebrações do Dia dos Mortos."
                ,"Эти цветные черепа из сахара или глины — неотъемлемые атрибуты Дня мертвецов."
                ,"这些彩色的头骨是由糖或粘土做的，在亡灵节的庆祝活动中总会出现。"
                ,"這些顏色豐富的頭骨是由糖或黏土製成，在死亡慶典的當天總會出現。"
                ,string.Empty
                ,"このカラフルなドクロは砂糖か粘土からできてる。死者の日のプレゼントなんだ。"
                ,"Besteht aus Zucker oder Ton. Diese farbenfrohen Schädel sind ein Teil der Feier des Tags der Toten."
                ,"Fatti di zucchero o argilla, questi teschi colorati non mancano mai nelle celebrazioni del Giorno dei morti."
                ,"설탕이나 점토로 만드는 색색의 해골이야. 망자의 날 기념 행사에 빠지지 않지."
                ,"ทำจากน้ำตาลหรือโคลน เจ้าหัวกะโหลกหลากสีเหล่านี้จะถูกนำไปแสดงในงานฉลองวันแห่งความตายเสมอ"
                ,"Dibuat daripada gula atau tanah liat, tengkorak berwarna-warni ini sentiasa ada semasa perayaan Day of the Dead."));
            // Index 51. "Item_3, Item_48" gives 3 | 48 = 51.
            Rows.Add(new Room_3Row(
                "Item_51",
                "Puzzle Hint"
                ,"Colorful metals displayed in an ornamental way."
                ,"Metales coloridos usados como decoración."
                ,"Des métaux colorés exposés de façon décorative."
                ,"Metais coloridos exibidos de forma ornamental."
                ,"Узор из разноцветных металлов."
                ,"以装饰性的方式展示的彩色金属。"
                ,"顏色豐富的金屬以裝飾方式呈現著。"
                ,string.Empty
                ,"飾りに使われているカラフルな金属。"
                ,"Farbenfrohe Metalle als Ornamente."
                ,"Metalli colorati disposti in modo ornamentale."
                ,"색색의 금속을 장식품으로 썼네."
                ,"โลหะสวยงามถูกแสดงไว้ที่ทางเดินที่มีการประดับประดา"
                ,"Logam berwarna dipamerkan dalam cara hiasan."));
            // Index 52. Several columns here end with a space while others do not; each column is
            // passed separately, with no trimming.
            Rows.Add(new Room_3Row(
                "Item_52",
                "Half Avocado"
                ,"You lost an arm and a leg but at least you kept the pit. "
                ,"Perdiste un brazo y una pierna pero al menos te quedaste con el hueso. "
                ,"Tu as perdu un bras et une jambe, mais au moins, tu as toujours le noyau."
                ,"Você perdeu um braço e uma perna, mas pelo menos manteve a cavidade."
                ,"Ты потерял руку и ногу, зато осталась косточка."
                ,"你失去了一只胳膊和一条腿，但至少你的坑还在。"
                ,"你失去了一隻手臂和一條腿，但至少你的洞還在。"
                ,string.Empty
                ,"脚も腕もなくなっちゃったけど、穴はあるよ。"
                ,"Du hast ein Arm und ein Bein verloren, aber in der Grube gesiegt."
                ,"Hai perso un braccio e una gamba ma almeno ti è rimasto il nocciolo."
                ,"팔다리는 잃었지만 씨앗은 남았구나."
                ,"คุณสูญเสียแขนขา แต่อย่างน้อยคุณก็ยังเหลือหลุมนี้"
                ,"Awak kehilangan tangan dan kaki tetapi sekurang-kurangnya anda mendapat lubang itu."));
            // Index 53. "Item_21, Item_32" gives 21 | 32 = 53.
            Rows.Add(new Room_3Row(
                "Item_53",
                "Dragon Fruit"
                ,"This dragon fruit is too literal. "
                ,"Esta fruta de dragón es muy literal."
                ,"C'est un fruit du dragon. Littéralement."
                ,"Esta fruta do dragão é literal demais."
                ,"Слишком драконий фрукт."
                ,"这火龙果还真的有龙啊。"
                ,"這火龍果太過平實無華。"
                ,string.Empty
                ,"まさにドラゴンフルーツって感じすぎる。"
                ,"Diese Drachenfrucht nimmt sich zu wörtlich."
                ,"Questo è letteralmente un frutto del drago."
                ,"용과라니, 생긴 거랑 똑같은 이름이네."
                ,"มัลกรแก้วผลนี้พูดเถรตรงมาก"
                ,"Buah naga ini terlalu lurus."));
            // Index 54. "Item_22, Item_32" gives 22 | 32 = 54.
            Rows.Add(new Room_3Row(
                "Item_54",
                "Happy Medicine"
                ,"Happy Medicine: A cure for all ills. "
                ,"Medicina Feliz: Una cura para todos los males."
                ,"Le bonheur : le remède à tous les maux."
                ,"Remédio Feliz: uma cura para todos os males."
                ,"Счастливая таблетка. Лечит от всех болезней."
                ,"快乐医学：治疗百病的良药。"
                ,"幸福藥物：能治癒所有疾病。"
                ,string.Empty
                ,"ハッピー薬。どんな病気も治る。"
                ,"Glücksmedizin: Ein Heilmittel für alle Wehwehchen."
                ,"Medicina felice: una cura per tutti i malanni."
                ,"행복의 약. 만병을 통치합니다."
                ,"ยาแห่งความสุข: สำหรับรักษาทุกโรค"
                ,"Ubat Gembira: Penawar untuk semua kesakitan."));
            // Index 55. "Item_23, Item_32" gives 23 | 32 = 55.
            Rows.Add(new Room_3Row(
                "Item_55",
                "Weighing Machine"
                ,"A scale to measure cooking ingredients. "
                ,"Una báscula para pesar los ingredientes de cocina."
                ,"Une balance pour peser les ingrédients pendant la cuisine."
                ,"Uma balança para pesar ingredientes culinários."
                ,"Измеряет кулинарные ингредиенты."
                ,"称量食材的秤。"
                ,"能測量烹飪食材重量的天平。"
                ,string.Empty
                ,"食材を量るはかり。"
                ,"Eine Küchenwaage."
                ,"Una bilancia per misurare gli ingredienti."
                ,"요리 재료의 무게를 재는 저울이야."
                ,"ตราชั่งเพื่อชั่งส่วนผสมสำหรับอาหาร"
                ,"Skala untuk mengukur ramuan memasak."));
            // Index 56. "Item_24, Item_32" gives 24 | 32 = 56.
            Rows.Add(new Room_3Row(
                "Item_56",
                "Onigiri"
                ,"Onigiri makes rice portable and easy to eat."
                ,"El onigiri es arroz portátil y fácil de comer. "
                ,"Les onigiris sont pratiques à manger où qu'on soit."
                ,"O onigiri torna o arroz portátil e fácil de comer."
                ,"Онигири. Теперь рис легко носить и есть."
                ,"饭团让米饭便携，易于食用。"
                ,"飯糰能讓米好攜帶，更加易於食用。"
                ,string.Empty
                ,"オニギリは、お米を持ち運びやすく、食べやすくしたもの。"
                ,"Onigiri-Reisbällchen sind bekömmlich und leicht zu transportieren."
                ,"Gli onigiri rendono il riso facile da portare e da mangiare."
                ,"주먹밥을 만들면 밥을 가져 다니면서 간편하게 먹을 수 있지."
                ,"โอนิงิริทำให้การพกพาข้าวสะดวกและกินง่ายด้วย"
                ,"Onigiri menjadikan nasi mudah dibawa dan mudah dimakan."));
            // Index 57. The display name and the texts need not use the same wording, since
            // lookups never read either.
            Rows.Add(new Room_3Row(
                "Item_57",
                "Fantasy Chile"
                ,"Warning! Fantasy Pepper causes strong hallucinations."
                ,"¡Precaución! El Chile Fantasía cause fuertes alucinaciones. "
                ,"Attention ! Le piment fantaisie provoque de violentes hallucinations."
                ,"Atenção! Pimenta Fantasia provoca alucinações fortes."
                ,"Осторожно! Вызывает сильные галлюцинации."
                ,"警告！幻想辣椒会引起强烈幻觉。"
                ,"警告！幻想胡椒會引起強烈幻覺。"
                ,string.Empty
                ,"注意！ファンタジートウガラシには強い幻覚作用がある。"
                ,"Achtung! Fantasiepfeffer führt zu starken Halluzinationen."
                ,"Attenzione! Il Peperoncino fantasia causa intense allucinazioni."
                ,"경고! 환상 고추는 강한 환각을 일으킵니다."
                ,"คำเตือน! พริกแฟนตาซีทำให้ภาพหลอนเหมือนจริงมากขึ้น"
                ,"Amaran! Fantasy Pepper menyebabkan halusinasi yang kuat."));
            // Index 58. "Item_26, Item_32" gives 26 | 32 = 58.
            Rows.Add(new Room_3Row(
                "Item_58",
                "Turkey with face"
                ,"That turkey has a different head."
                ,"Ese pavo tiene una cabeza diferente."
                ,"Ce dindon a une tête bizarre."
                ,"Esse peru tem uma cabeça diferente."
                ,"У этой индейки странная голова."
                ,"这火鸡有不一样的头。"
                ,"那隻火雞有著不同的頭。"
                ,string.Empty
                ,"あの七面鳥の頭は違う。"
                ,"Dieser Truthahn hat einen unterschiedlichen Kopf."
                ,"Quel tacchino ha una testa diversa."
                ,"이 칠면조는 머리가 좀 색다르네."
                ,"เจ้าไก่งวงตัวนั้นมีหัวอย่างอื่น"
                ,"Kepala ayam belanda itu lain."));
            // Index 59. "Item_27, Item_32" gives 27 | 32 = 59.
            Rows.Add(new Room_3Row(
                "Item_59",
                "Triangle Medicine"
                ,"Pink triangle pills. Do not drink with milk."
                ,"Pastillas rosas triangulares. No tomarse con leche."
                ,"Des pilules roses en forme de triangle. Ne pas les prendre avec du lait."
                ,"Pílulas triangulares rosa. Não beba com leite."
                ,"Розовые треугольные таблеточки. Не запивать молоком."
                ,"粉红三角药丸。不要与牛奶同服。"
                ,"粉紅的三角藥丸。不要與牛奶一同服用。"
                ,string.Empty
                ,"三角でピンクの錠剤。ミルクで飲んじゃダメ。"
                ,"Rosa Dreieckspillen. Nicht mit Milch mischen."
                ,"Pillole triangolari rosa. Non assumere con latte."
                ,"분홍색 세모 모양 알약이야. 우유랑 같이 먹으면 안 된대."
                ,"ยาสีชมพูทรงสามเหลี่ยม อย่ากินพร้อมนม"
                ,"Pil segi tiga merah jambu. Jangan minum dengan susu."));
            // Index 60. "Item_28, Item_32" gives 28 | 32 = 60.
            Rows.Add(new Room_3Row(
                "Item_60",
                "Eva 2 Naked"
                ,"I don't think you'll find your armor here."
                ,"No creo que encuentres tu armadura aquí."
                ,"Tu ne trouveras pas ton armure ici."
                ,"Eu não acho que você encontrará sua armadura aqui."
                ,"Думаю, твоего доспеха здесь нет."
                ,"我想你在这里不会找到你的装甲。"
                ,"我不認為你在這裡能找到盔甲。"
                ,string.Empty
                ,"ここでアーマーが見つかるとは思えないな。"
                ,"Ich glaube nicht, dass du hier noch mehr Rüstungen findest."
                ,"Non credo troverai la tua armatura qui."
                ,"여기 네 방어구가 있을 것 같진 않은데."
                ,"ฉันไม่คิดว่าคุณจะเจอเสื้อเกราะของคุณที่นี่"
                ,"Saya tak rasa awak akan jumpa perisai di sini."));
            // Index 61. The measurements in these texts are plain strings, and each language may
            // state different figures.
            Rows.Add(new Room_3Row(
                "Item_61",
                "Swordfish"
                ,"Average sizes tend to be in the range of 11 feet and 200 to 400 pounds."
                ,"Su tamaño promedio está arriba de los 3 metros y entre 90 y 200 kg."
                ,"Ils font plus de 2 mètres de long et pèsent plus de 100 kg."
                ,"Em média, pode chegar a 3,30 m e pesar entre 90 kg e 180 kg."
                ,"Средний размер — чуть больше 3 метров. Вес от 90 до 180 килограммов."
                ,"平均大小往往在 11 英尺，重约 200 至 400 磅。"
                ,"它的平均大小往往介於 11 英尺，和 200 至 400 磅的範圍。"
                ,string.Empty
                ,"平均3メートル、100キロから200キロぐらい。"
                ,"Die Durchschnittsgröße beträgt 11 Fuß und das Gewicht 200 bis 400 Pfund."
                ,"In media misurano 3 metri e pesano tra i 90 e i 180 chili."
                ,"평균 길이는 3.3미터고 90~180킬로그램이나 나간대."
                ,"ขนาดมาตรฐานดูเหมือนว่าจะอยู่ในช่วง 11 ฟุต และ 200 ถึง 400 ปอนด์"
                ,"Saiz purata biasanya antara 11 kaki dan 200 hingga 400 paun."));
            // Index 62. "Item_30, Item_32" gives 30 | 32 = 62.
            Rows.Add(new Room_3Row(
                "Item_62",
                "Button"
                ,"DON'T PRESS IT!"
                ,"¡NO LO PRESIONES!"
                ,"N'APPUIE PAS DESSUS !"
                ,"NÃO APERTE!"
                ,"НЕ НАЖИМАТЬ!"
                ,"不要按！"
                ,"不要按它！"
                ,string.Empty
                ,"押すな！"
                ,"NICHT DRÜCKEN!"
                ,"NON PREMERLO!"
                ,"누르지 마시오!"
                ,"อย่ากดมัน!"
                ,"JANGAN TEKAN!"));
            // Index 63. "Item_31, Item_32" gives 31 | 32 = 63, the largest value that can be built
            // from members below 64.
            Rows.Add(new Room_3Row(
                "Item_63",
                "Bread"
                ,"A regular bread."
                ,"Un pan regular."
                ,"Du pain. Oui, c'est tout."
                ,"Um pão comum."
                ,"Просто хлеб."
                ,"普通的面包。"
                ,"一個普通的麵包。"
                ,string.Empty
                ,"普通のパン。"
                ,"Ein gewöhnliches Brot."
                ,"Del normale pane."
                ,"보통 빵이야."
                ,"ขนมปังธรรมดา"
                ,"Roti biasa."));
            // Index 64. "Item_64, Item_32" parses to 64 | 32 = 96, one past the last row. Indexing
            // Rows with 96 throws ArgumentOutOfRangeException, which the string overloads catch as
            // an ArgumentException, so they log and return null.
            Rows.Add(new Room_3Row(
                "Item_64",
                "Star Plate"
                ,"A plate with a red star."
                ,"Un plato con una estrella roja."
                ,"Une assiette avec une étoile rouge."
                ,"Um prato com uma estrela vermelha."
                ,"Тут есть красная звездочка."
                ,"一个有红星的盘子。"
                ,"一個有著紅色星星的盤子。"
                ,string.Empty
                ,"赤い星が付いたプレート。"
                ,"Ein Teller mit rotem Stern."
                ,"Un piatto con una stella rossa."
                ,"빨간 별이 그려진 접시야."
                ,"จานที่ใส่ดาวแดง"
                ,"Pinggan dengan bintang merah."));
            // Index 65. "Item_1, Item_64" gives 65. A row's text length has no bearing on its
            // index.
            Rows.Add(new Room_3Row(
                "Item_65",
                "Turkey Baster"
                ,"A tube attached to a rubber bulb used to suck up and squirt cooking liquid onto roasting meat or poultry."
                ,"Un tubo que tiene una parte de goma usado para succionar líquido y ponerlo dentro de carnes. "
                ,"Un tube relié à une boule en caoutchouc pour verser du jus sur une volaille ou de la viande en train de rôtir."
                ,"Um tubo preso a um bulbo de borracha, usado para sugar e esguichar líquido culinário ao assar carnes ou aves no forno."
                ,"Стеклянная трубка с резиновой грушей на конце. Нужна, чтобы поливать соком жаркое или дичь."
                ,"一根连接橡皮球的管子，用于将烹饪液体吸入并喷到烤肉或烤禽上。"
                ,"橡皮袋上的一根管子，用來從煮熟的肉或家禽的身上，吸出和噴上烹煮汁液。"
                ,string.Empty
                ,"ローストした牛肉や鶏肉に肉汁をかけるためのもので、チューブにゴムの丸い部分が付いてる。"
                ,"Ein Röhrchen mit einem Gummiball; wird gebraucht, um Bratensaft aufzusaugen und ihn auf den Braten oder das Brathähnchen zu spritzen."
                ,"Una pipetta attaccata a un bulbo di gomma usata per aspirare e spruzzare i liquidi di cottura su carne o pollame arrostiti."
                ,"고무 공에 관이 붙어 있는 도구야. 굽고 있는 고기에 양념을 뿌릴 때 사용하는 거지."
                ,"สายท่อที่ต่ออยู่กับหลอดไฟพลาติก ใช้เพื่อดูดหรือพ่นน้ำซ้อสลงบนเนื้อหรือไก่"
                ,"Tiub yang dipasang pada pengepam getah digunakan untuk menyedut dan menyemburkan minyak masak pada daging atau ayam panggang."));
            // Index 66. "Item_2, Item_64" gives 66.
            Rows.Add(new Room_3Row(
                "Item_66",
                "Pan"
                ,"A frying pan, perfect for pancakes! "
                ,"Una sartén, perfecta para hotcakes."
                ,"Une poêle. C'est parfait pour les pancakes !"
                ,"Uma frigideira: perfeita para panquecas!"
                ,"Сковородочка. В самый раз для блинов!"
                ,"煎锅，非常适合煎饼！"
                ,"一個煎鍋，用來做煎餅很完美！"
                ,string.Empty
                ,"フライパン。パンケーキにぴったり！"
                ,"Eine Bratpfanne, perfekt geeignet für Pfannkuchen!"
                ,"Una padella, perfetta per i pancake!"
                ,"팬케이크 만들 때 딱 좋은 프라이팬이야!"
                ,"กะทะทอด เหมาะที่สุดสำหรับแพนเค้ก!"
                ,"Kuali menggoreng, sesuai untuk penkek!"));
            // Index 67. "Item_3, Item_64" gives 67.
            Rows.Add(new Room_3Row(
                "Item_67",
                "Mitten"
                ,"A mitten on fire, that's ironic."
                ,"Un guante de cocina en llamas, qué irónico."
                ,"Une manique en feu. Ironique."
                ,"Uma luva em chamas, que ironia."
                ,"Горячие рукавицы. Как иронично."
                ,"一只手套着火了，真讽刺。"
                ,"手套著火了，真令人意外。"
                ,string.Empty
                ,"火とミトン。不思議な取り合わせ。"
                ,"Ein brennender Fausthandschuh, wie ironisch."
                ,"Un guanto da cucina in fiamme, che ironia."
                ,"벙어리장갑에 불이 붙다니, 얄궂네."
                ,"ถุงมือจับของร้อนไหม้ไฟ ประหลาดและน่าขันมาก"
                ,"Sarung tangan terbakar, sungguh ironi."));
            // Index 68. "Item_4, Item_64" gives 68.
            Rows.Add(new Room_3Row(
                "Item_68",
                "UFO"
                ,"Hey, don't sleep on the wheel! "
                ,"Oye, no te duermas manejando."
                ,"Hé, ne dors pas au volant !"
                ,"Ei, não durma enquanto dirige!"
                ,"Эй, за рулем не спать!"
                ,"嘿，别睡在轮子上！"
                ,"嘿，別在圓盤上睡著了！"
                ,string.Empty
                ,"運転中に寝ちゃダメ！"
                ,"Hey, nicht auf dem Rad schlafen!"
                ,"Ehi, non addormentarti alla guida!"
                ,"이봐! 운전하면서 졸지 마!"
                ,"เฮ้ ออย่าหลับตอนขับรถ!"
                ,"Hei, jangan tidur atas roda!"));
            // Index 69. "Item_5, Item_64" gives 69.
            Rows.Add(new Room_3Row(
                "Item_69",
                "Paw Utensil"
                ,"You can use it to give a paw print to pancakes. "
                ,"La puedes usar para dejar una huella de gato en tus hotcakes."
                ,"Tu peux l'utiliser pour décorer tes pancakes avec des empreintes de pattes."
                ,"Você pode usar isso para imprimir um desenho de pata nas panquecas."
                ,"С помощью этой штуки можно оставлять на блинах след в виде лапки."
                ,"你可以用它给煎饼印上爪印。"
                ,"你可以用它在煎餅印上爪紋。"
                ,string.Empty
                ,"パンケーキに足跡を付けるためのもの。"
                ,"Damit kann man Pfotenabdrücke auf Pfannkuchen hinterlassen."
                ,"Puoi usarlo per fare l'impronta di una zampa sui pancake."
                ,"팬케이크에 발자국을 찍을 때 사용할 수 있지."
                ,"คุณสามารถใช้มันเพื่อทำรอยเท้าแมวบนแพนเค้ก"
                ,"Anda boleh menggunakannya untuk mencetak kaki pada penkek."));
            // Index 70. "Item_6, Item_64" gives 70.
            Rows.Add(new Room_3Row(
                "Item_70",
                "Eye Plant"
                ,"Curiously enough, if it is cooked right, it loses all the poison."
                ,"Curiosamente, si lo cocinas bien, pierde todas sus propiedades venenosas."
                ,"Curieusement, si tu la cuis assez, elle n'est plus vénéneuse."
                ,"Curiosamente, se for cozinhada corretamente, ela perde todo o veneno."
                ,"Вот что любопытно: если правильно его приготовить, он перестает быть ядовитым."
                ,"奇怪的是，如果烹调得当，它所有的毒素都会消失。"
                ,"有趣的是，如果烹飪方法正確，它的毒性就會消失。"
                ,string.Empty
                ,"不思議なことに、正しく料理すると毒は全くなくなる。"
                ,"Komischerweise verliert er all sein Gift, wenn er richtig gekocht wird."
                ,"Stranamente, se cotta nel modo giusto, perde tutto il veleno."
                ,"신기하게도, 제대로 요리하면 독이 다 없어진대."
                ,"อยากรู้อยากเห็นมากพอ หากปรุงมันให้ดีมากพอ พิษของมันก็จะหมดไป"
                ,"Jika dimasak dengan betul, semua racunnya akan hilang."));
            // Index 71. "Item_7, Item_64" gives 71.
            Rows.Add(new Room_3Row(
                "Item_71",
                "Egg flowers"
                ,"The fruit of this plant tastes exactly like chicken eggs. "
                ,"La fruta de esta planta sabe exactamente como huevos de gallina."
                ,"Le fruit de cette plante a le même goût qu'un œuf de poule."
                ,"O fruto desta planta tem o mesmo gosto de ovos de galinha."
                ,"На вкус плоды этого растения совсем как куриные яйца."
                ,"这种植物的果实尝起来就像鸡蛋。"
                ,"這株植物的果實嘗起來就像雞蛋。"
                ,string.Empty
                ,"この植物の実は、鶏の卵そっくりの味がする。"
                ,"Die Frucht von dieser Pflanze schmeckt wie Hühnereier."
                ,"Il frutto di questa pianta ha lo stesso identico sapore delle uova di gallina."
                ,"이 식물의 열매는 꼭 달걀처럼 생겼어."
                ,"ผลไม้จากต้นไม้ต้นนี้ มีรสชาติเหมือนไข่ไก่จนแยกไม่ออก"
                ,"Buah tumbuhan ini rasa seperti telur ayam."));
            // Index 72. "Item_8, Item_64" gives 72.
            Rows.Add(new Room_3Row(
                "Item_72",
                "Perfect hard boiled Egg"
                ,"They said it was impossible, but I did it, the perfect hard boiled egg!"
                ,"Me dijeron que era imposible, pero lo logré. ¡El huevo duro perfecto!"
                ,"Impossible, qu'ils disaient. Mais j'ai réussi. J'ai fait l'œuf dur parfait !"
                ,"Eles disseram que era impossível, mas eu consegui: o ovo cozido perfeito!"
                ,"Говорят, это невозможно, но у меня получилось. Идеальное яйцо вкрутую."
                ,"据说这是不可能的，但我做到了，完美的白煮蛋！"
                ,"人們說這不可能，但我做到了，完美的全熟水煮蛋！"
                ,string.Empty
                ,"不可能だって言われてたけどできちゃった。完璧なハードボイルドの卵！"
                ,"Sie sagten, es sei unmöglich, aber ich habe das perfekte, hartgekochte Ei gemacht!"
                ,"Dicevano che era impossibile, ma ce l'ho fatta: l'uovo sodo perfetto!"
                ,"다들 불가능하다고 했지만 해냈어! 달걀을 완벽하게 삶았다고!"
                ,"พวเขาบอกว่าเป็นไปไม่ได้ แต่ฉันก็ทำได้ ไข่ต้มที่สมบรูณ์แบบมาก!"
                ,"Mereka kata mustahil tetapi saya berjaya melakukannya, telur rebus yang sempurna!"));
            // Index 73. GetRow(rowIds.Item_73) and GetGenRow(rowIds.Item_73) return this same
            // object; only the declared return type differs.
            Rows.Add(new Room_3Row(
                "Item_73",
                "Axolotl"
                ,"Axolotls are really interesting creatures, you should research more about them."
                ,"Los ajolotes son creaturas bien interesantes, deberías buscar más información sobre ellos."
                ,"Les axolotls sont des créatures très intéressantes. Tu devrais te renseigner dessus."
                ,"Axolotles são criaturas realmente interessantes, você deveria pesquisar mais sobre eles."
                ,"Аксолотли — весьма занятные существа. Нужно узнать о них побольше."
                ,"蝾螈是非常有趣的生物，你应该多多研究它们。"
                ,"美西螈是非常有趣的生物，你應該多加研究。"
                ,string.Empty
                ,"アホロートルは本当に興味深い動物だ。研究した方がいいよ。"
                ,"Axolotls sind echt interessante Kreaturen, du solltest sie mal erforschen."
                ,"Gli axolotl sono creature davvero interessanti, dovresti scoprire di più su di loro."
                ,"아홀로틀은 정말 재미있는 동물이야. 더 조사해 봐."
                ,"แอดโซล็อตเป็นสัตว์ประหลาดที่น่าสนใจมากจริงๆ คุณควรศึกษาวิจัยพวกมันเพิ่ม"
                ,"Axolotls ialah makhluk yang menarik, awak harus buat kajian tentangnya."));
            // Index 74. "Item_10, Item_64" gives 74.
            Rows.Add(new Room_3Row(
                "Item_74",
                "Doro"
                ,"The mythical Doro. "
                ,"El mítico Doro."
                ,"Le mythique Doro."
                ,"O Doro mítico."
                ,"Легендарные огромные чипсы."
                ,"神秘的多罗。"
                ,"神秘的多羅。"
                ,string.Empty
                ,"神話のドロ。"
                ,"Der mythische Doro."
                ,"Il mitico Doro."
                ,"신화 속의 도로야."
                ,"โดโรที่เป็นตำนานโบราณ"
                ,"Doro mitos."));
            // Index 75. "Item_11, Item_64" gives 75.
            Rows.Add(new Room_3Row(
                "Item_75",
                "Oil Bottle"
                ,"A weirdly shaped oil bottle."
                ,"Una botella de aceite de forma muy extraña."
                ,"Une bouteille d'huile à la forme étrange."
                ,"Um frasco de óleo de formato estranho."
                ,"Бутылочка странной формы."
                ,"形状奇怪的油瓶。"
                ,"奇怪形狀的油瓶。"
                ,string.Empty
                ,"変な形のオイルの瓶。"
                ,"Eine seltsam geformte Ölflasche."
                ,"Una bottiglia d'olio dalla strana forma."
                ,"이상하게 생긴 기름병이네."
                ,"ขวดน้ำมันรูปทรง"
                ,"Botol minyak berbentuk pelik."));
            // Index 76. "Item_12, Item_64" gives 76.
            Rows.Add(new Room_3Row(
                "Item_76",
                "Bunny Dumplings"
                ,"Bunny dumplings."
                ,"Dumplings conejo."
                ,"Des raviolis qui ressemblent à des lapins."
                ,"Bolinhos de coelho."
                ,"Кроличьи пельмени."
                ,"兔子饺子。"
                ,"兔子餃子。"
                ,string.Empty
                ,"ウサギのダンプリング。"
                ,"Hasenknödel."
                ,"Ravioli a forma di coniglio."
                ,"토끼 모양 만두야."
                ,"ขนมจีบกระต่าย"
                ,"Ladu arnab."));
            // Index 77. "Item_13, Item_64" gives 77.
            Rows.Add(new Room_3Row(
                "Item_77",
                "Plants Basket"
                ,"A basket full of plants."
                ,"Una canasta llena de plantas."
                ,"Un panier plein de plantes."
                ,"Uma cesta cheia de plantas."
                ,"Корзина с растениями."
                ,"满满一篮子植物。"
                ,"一籃植物。"
                ,string.Empty
                ,"植物が一杯入ったバスケット。"
                ,"Ein Korb voller Pflanzen."
                ,"Un cesto pieno di piante."
                ,"화초가 가득 든 바구니야."
                ,"ตระกร้าที่เต็มไปด้วยต้นไม้"
                ,"Bakul penuh tumbuhan."));
            // Index 78. "Item_14, Item_64" gives 78.
            Rows.Add(new Room_3Row(
                "Item_78",
                "Photo"
                ,"Art from another land."
                ,"Arte de otra tierra."
                ,"Une œuvre d'art venue de loin."
                ,"Arte de outra terra."
                ,"Чужеземное искусство."
                ,"来自异国的艺术。"
                ,"來自另一片大地的藝術。"
                ,string.Empty
                ,"よその国のアート。"
                ,"Kunst aus einem anderen Land."
                ,"Arte da un'altra terra."
                ,"다른 세상의 예술품이야."
                ,"ศิลปะจากแผ่นดินอื่น"
                ,"Seni dari tempat lain."));
            // Index 79. "Item_15, Item_64" gives 79.
            Rows.Add(new Room_3Row(
                "Item_79",
                "Alchademy Salad"
                ,"This plant has some features that look like a face to scare predators. Also, rich in fiber."
                ,"Esta planta tiene un diseño que parece una cara que le sirve para ahuyentar depredadores. También tiene mucha fibra."
                ,"Certaines parties de cette plante ressemblent à des visages, ce qui effraie ses prédateurs. Elle est riche en fibres."
                ,"Esta planta tem uma aparência de rosto para assustar os predadores. Além disso, é rica em fibras."
                ,"Это растение имитирует лицо, чтобы отпугивать хищников. Кстати, оно богато протеинами."
                ,"这种植物有一些特征，看来像是一张脸，用来恐吓捕食者。而且它纤维丰富。"
                ,"這株植物有一些特徵，看起來像是一張臉，能夠嚇跑掠食者。並且富含纖維。"
                ,string.Empty
                ,"この植物には、捕食者を怖がらせる顔のような部分がある。植物繊維も豊富。"
                ,"Für einige Fressfeinde hat diese Pflanze ein Gesicht. Extrem ballaststoffreich."
                ,"Questa pianta ha delle sembianze simili a un volto per spaventare i predatori. È anche ricca di fibre."
                ,"이 식물에는 얼굴처럼 생긴 부분이 있어서 포식자를 쫓아 버리지. 섬유질도 풍부하고."
                ,"ต้นไม้ต้นนี้มีคุณลักษณะบางอย่างที่ดูเหมือนใบหน้าของนักล่า แถมมีไฟเบอร์สูง"
                ,"Tumbuhan ini mempunyai sifat yang menunjukkan wajah yang dapat menakutkan pemangsa. Kaya dengan serat juga."));
            // Index 80. It shares its display name with index 32. GetRow("Item_80") and
            // GetRow("Item_32") still return different rows, because each resolves to its own
            // position.
            Rows.Add(new Room_3Row(
                "Item_80",
                "Fungus"
                ,"In theory, this fungus is safe to eat, but I don't trust the source. "
                ,"En teoría son hongos comestibles, pero no confío en el que me lo dijo."
                ,"En théorie, ce champignon est comestible. Mais ne crois pas tout ce qu'on dit."
                ,"Teoricamente, este fungo pode ser comido com segurança, mas não confio na fonte."
                ,"Теоретически эти грибы можно есть, но ко всему нужно подходить с изрядной долей скептицизма."
                ,"从理论上讲，这种真菌可以安全食用，但我不相信这消息的来源。"
                ,"理論上這種真菌可以進食，但我不相信這消息來源。"
                ,string.Empty
                ,"理論的にはこのキノコは食べても無害だ。でもその理論が信用できない。"
                ,"Theoretisch kann man diesen Pilz essen. Zumindest einmal."
                ,"In teoria questo fungo è commestibile, ma non mi fido della provenienza."
                ,"이론적으로는 먹어도 된다지만, 정보의 출처가 의심스러워."
                ,"ตามหลักการแล้ว เห็ดชนิดนี้กินได้ แต่อย่าไว้ใจแหล่งข้อมูล"
                ,"Secara teorinya, cendawan ini selamat untuk dimakan tetapi saya tidak percayakan sumbernya."));
            // Index 81. "Item_17, Item_64" gives 81.
            Rows.Add(new Room_3Row(
                "Item_81",
                "Mad Frog"
                ,"This frog is always in a bad temper. "
                ,"Esta rana siempre está de malas."
                ,"Cette grenouille est toujours énervée."
                ,"Esta rã está sempre de mau humor."
                ,"Вечно сердитая лягушка."
                ,"这只青蛙总是脾气暴躁。"
                ,"這隻青蛙總是脾氣不好。"
                ,string.Empty
                ,"このカエルはいつも怒ってる。"
                ,"Dieser Frosch ist immer schlecht gelaunt."
                ,"Questa rana è sempre di malumore."
                ,"늘 기분이 나쁜 개구리야."
                ,"เจ้ากบตัวนี้ขี้โมโหตลอดเวลา"
                ,"Katak ini selalu panas baran."));
            // Index 82. "Item_18, Item_64" gives 82.
            Rows.Add(new Room_3Row(
                "Item_82",
                "Race girl"
                ,"The time has come for you to lipsync for your life."
                ,"Se llegó la hora de que cantes por tu vida."
                ,"C'est le playback de ta vie."
                ,"Chegou a hora de você dublar como se sua vida dependesse disso."
                ,"Время пришло! Читай по губам!"
                ,"你假唱为生的时间到了。"
                ,"為了你的生活著想，對嘴的時間到了。"
                ,string.Empty
                ,"命をかけてリップシンクする時が来た。"
                ,"Jetzt kannst du dein Leben synchronisieren."
                ,"È l'ora di cantare in playback per la salvezza."
                ,"목숨을 걸고 립싱크를 해야 할 때가 왔어."
                ,"ถึงเวลาแล้วที่คุณต้องลิปซิงค์เพื่อเอาชีวิตรอด"
                ,"Sudah tiba masanya untuk segerak bibir untuk selamatkan diri."));
            // Index 83. "Item_19, Item_64" gives 83.
            Rows.Add(new Room_3Row(
                "Item_83",
                "Jughead Hat"
                ,"A beanie that looks like a crown. "
                ,"Un gorro que parece corona."
                ,"Un béret qui ressemble à une couronne."
                ,"Um gorro que parece uma coroa."
                ,"Эта шапочка напоминает корону."
                ,"一顶看来像皇冠的帽子。"
                ,"一頂看起來像皇冠的帽子。"
                ,string.Empty
                ,"王冠みたいな帽子。"
                ,"Diese Pudelmütze sieht wie eine Krone aus."
                ,"Un berretto che sembra una corona."
                ,"왕관처럼 생긴 비니네."
                ,"หมวกที่ดูเหมือนมงกฎ"
                ,"Beanie yang kelihatan seperti mahkota."));
            // Index 84. "Item_20, Item_64" gives 84.
            Rows.Add(new Room_3Row(
                "Item_84",
                "Backpack"
                ,"A cute backpack."
                ,"Una linda mochila."
                ,"Un sac à dos mignon."
                ,"Uma mochila bem bonitinha."
                ,"Милый рюкзак."
                ,"一个可爱的背包。"
                ,"一個可愛的背包。"
                ,string.Empty
                ,"可愛いリュック。"
                ,"Ein niedlicher Rucksack."
                ,"Uno zaino carino."
                ,"귀여운 배낭이야."
                ,"กระเป๋าสะพายหลังที่น่ารักมาก"
                ,"Beg sandang yang comel."));
            // Index 85. "Item_21, Item_64" gives 85.
            Rows.Add(new Room_3Row(
                "Item_85",
                "Maru-chan"
                ,"It's Maru-chan! "
                ,"¡Es Maru-chan!"
                ,"C'est Maru-chan !"
                ,"É Maruchan!"
                ,"Время рамена!"
                ,"是泡面！"
                ,"這是東洋水產！"
                ,string.Empty
                ,"マルチャン！"
                ,"Das ist Maru-chan!"
                ,"È del ramen!"
                ,"마루찬 라면이다!"
                ,"มันคือ มารู-เชน!"
                ,"Ia Maru-chan!"));
            // Index 86. "Item_22, Item_64" gives 86.
            Rows.Add(new Room_3Row(
                "Item_86",
                "Patapon banner"
                ,"Some kind of flag or banner. "
                ,"Un tipo de bandera."
                ,"Un genre de drapeau ou de bannière."
                ,"Uma espécie de bandeira ou estandarte."
                ,"Какой-то флаг или знамя."
                ,"某种旗子或横幅。"
                ,"這是某種旗幟或橫幅。"
                ,string.Empty
                ,"一種の旗か、のぼり。"
                ,"Irgendeine Art Flagge oder Banner."
                ,"Una specie di bandiera o striscione."
                ,"일종의 깃발이야."
                ,"เป็นธงหรือแผ่นป้ายบางประเภท"
                ,"Sejenis bendera atau sepanduk."));
            // Index 87. "Item_23, Item_64" gives 87.
            Rows.Add(new Room_3Row(
                "Item_87",
                "Megaman E"
                ,"Use in case of emergency. "
                ,"Usarse en caso de emergencia. "
                ,"À utiliser en cas d'urgence."
                ,"Use em caso de emergência."
                ,"Использовать в экстренной ситуации."
                ,"在紧急情况下使用。"
                ,"在緊急情況下使用。"
                ,string.Empty
                ,"緊急時に使う。"
                ,"Nur im Notfall verwenden."
                ,"Usare in caso di emergenza."
                ,"비상시에 사용해."
                ,"ใช้ในกรณีเหตุฉุกเฉิน"
                ,"Gunakan semasa kecemasan."));
            // Index 88. "Item_24, Item_64" gives 88.
            Rows.Add(new Room_3Row(
                "Item_88",
                "The Game"
                ,"The game... you just lost it."
                ,"El juego... lo acabas de perder."
                ,"Le jeu... tu l'as perdu."
                ,"O jogo... você acabou de perder."
                ,"Игра... проиграна."
                ,"这游戏…你刚刚输了。"
                ,"你剛剛輸了……遊戲。"
                ,string.Empty
                ,"ザ・ゲーム... 負けちゃった。"
                ,"Das Spiel ... Du hast es gerade verloren."
                ,"Il gioco... l'hai appena perso."
                ,"게임... 넌 이 게임에서 방금 졌어."
                ,"เกมนี้... คุณเพิ่งแพ้"
                ,"Permainan... anda baru sahaja kalah."));
            // Index 89. "Item_25, Item_64" gives 89.
            Rows.Add(new Room_3Row(
                "Item_89",
                "Carnitas pig"
                ,"Piggy, that's not a bathtub! "
                ,"Cerdito, ¡eso no es una bañera!"
                ,"Ce n'est pas une baignoire, petit cochon !"
                ,"Porquinho, isso aí não é uma banheira, não!"
                ,"Это тебе не корыто!"
                ,"小猪，那不是浴缸！"
                ,"小豬，那可不是浴缸！"
                ,string.Empty
                ,"それはお風呂じゃないよ！"
                ,"Schweinchen, das ist keine Badewanne!"
                ,"Maialino, non è una vasca da bagno!"
                ,"돼지야, 그건 욕조가 아니야!"
                ,"พิกกี้ นั่นไม่ใช่อ่างอาบน้ำ!"
                ,"Piggy, itu bukan tab mandi."));
            // Index 90. "Item_26, Item_64" gives 90.
            Rows.Add(new Room_3Row(
                "Item_90",
                "Waffle"
                ,"A delicious waffle."
                ,"Un delicioso waffle."
                ,"Une gaufre délicieuse."
                ,"Um waffle delicioso."
                ,"Вкусненькие вафли."
                ,"美味的华夫饼。"
                ,"美味的鬆餅。"
                ,string.Empty
                ,"おいしいワッフル。"
                ,"Eine leckere Waffel."
                ,"Un waffle delizioso."
                ,"맛있는 와플이야."
                ,"วาฟเฟิลอร่อยจัง"
                ,"Waffle yang lazat."));
            // Index 91. "Item_27, Item_64" gives 91.
            Rows.Add(new Room_3Row(
                "Item_91",
                "Gaara's Gourd"
                ,"It is full of sand."
                ,"Está lleno de arena."
                ,"C'est plein de sable."
                ,"Está cheio de areia."
                ,"Тут полно песка."
                ,"它满是沙子。"
                ,"它裡頭滿是沙子。"
                ,string.Empty
                ,"砂で一杯。"
                ,"Das ist voller Sand."
                ,"È piena di sabbia."
                ,"모래가 가득 들었어."
                ,"มันมีทรายเต็มไปหมด"
                ,"Ia penuh pasir."));
            // Index 92. The name here contains two spaces in a row, stored as written; only the
            // enum name Item_92 matters to lookups.
            Rows.Add(new Room_3Row(
                "Item_92",
                "Apperture  Lime"
                ,"When life gives you lemons, don't make lemonade."
                ,"Cuando la vida te de limones, no hagas limonada."
                ,"Évite de le presser comme un citron. C'est vexant."
                ,"Quando a vida lhe der limões, não faça uma limonada."
                ,"Если жизнь дает лимоны, не делай лимонад."
                ,"当生活给你柠檬，不要做柠檬水。"
                ,"當生活給了你檸檬，就不要做檸檬水。"
                ,string.Empty
                ,"レモンを与えられても、レモネードを作ってはいけない。"
                ,"Wenn das Leben dir Zitronen gibt, mach keine Limonade."
                ,"Quando la vita ti offre dei limoni, non fare una limonata."
                ,"레모네이드를 만들자."
                ,"เมื่อชีวิตให้มะนาวกับคุณ อย่าทำน้ำมะนาว"
                ,"Apabila kehidupan memberikan lemon, jangan buat jus lemon."));
            // Index 93. "Item_29, Item_64" gives 93.
            Rows.Add(new Room_3Row(
                "Item_93",
                "Robot"
                ,"Its face is a screen, so cute."
                ,"Su cara es una pantalla, qué lindo."
                ,"Sa tête est un écran, c'est trop mignon."
                ,"O rosto dele é uma tela, que fofo."
                ,"Вместо лица экран. Как мило."
                ,"它的脸是个屏幕，非常可爱。"
                ,"它的臉是螢幕，真可愛。"
                ,string.Empty
                ,"顔が画面だ。可愛い。"
                ,"Sein Gesicht ist ein Schirm, wie niedlich."
                ,"La sua faccia è uno schermo, che carino."
                ,"얼굴이 화면이야. 정말 귀엽다."
                ,"ใบหน้าของมันคือหน้าจอ น่ารักมาก"
                ,"Wajahnya ialah skrin, sungguh comel."));
            // Index 94. "Item_30, Item_64" gives 94.
            Rows.Add(new Room_3Row(
                "Item_94",
                "Death Star"
                ,"A galactic super weapon."
                ,"Una super arma galáctica. "
                ,"Une arme surpuissante galactique."
                ,"Uma superarma galáctica."
                ,"Галактическое супероружие."
                ,"一个银河超级武器。"
                ,"銀河系超級武器。"
                ,string.Empty
                ,"銀河の超兵器。"
                ,"Eine galaktische Superwaffe."
                ,"Una super-arma galattica."
                ,"초강력 우주 무기야."
                ,"อาวุธทรงพลังใหญ่ยักษ์"
                ,"Senjata super angkasa."));
            // Last Add: index 95, leaving Rows.Count at 96 to match the 96 rowIds members and 96
            // rowNames entries. "Item_31, Item_64" gives 95 and reaches this row, while "Item_32,
            // Item_64" gives 96 and finds no row.
            Rows.Add(new Room_3Row(
                "Item_95",
                "Pink Eye"
                ,"A captured gem."
                ,"Una gema capturada."
                ,"Une gemme capturée."
                ,"Uma joia capturada."
                ,"Трофейный самоцвет."
                ,"被捕获的宝石。"
                ,"贏得的寶石。"
                ,string.Empty
                ,"捕まった宝石。"
                ,"Ein erbeuteter Edelstein."
                ,"Una gemma catturata."
                ,"사로잡힌 보석이야."
                ,"อัญมนีที่เก็บได้"
                ,"Permata yang ditangkap."));
        }

        /// <summary>
        /// Turns a name into a row: Enum.Parse maps the text to a rowIds value, the value is cast
        /// to int, and Rows is indexed with it. The row comes back typed as IGoogle2uRow, which the
        /// assignment shows Room_3Row converts to. For example, "Item_5" parses to 5 and returns
        /// Rows[5]; "5" does the same. Unknown names, empty text and out-of-range numbers end in
        /// the catch block and return null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Stays null unless the indexing succeeds, so the caller gets null for every caught
            // failure.
            IGoogle2uRow toRet = null;

            try
            {
                // Enum.Parse returns the value boxed as object, and the (int) cast unboxes it to
                // its underlying int. Names are matched case-sensitively, and a comma list is ORed
                // together, as in "Item_1, Item_2" giving 3.
                toRet = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                // Reached by any ArgumentException: a name that is not a member, empty text, a
                // null string (ArgumentNullException derives from ArgumentException), or a parsed
                // value outside 0 to 95, because List indexing throws ArgumentOutOfRangeException.
                // All of these log the same wording, for example "96 is not a member of the rowIds
                // enumeration."
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // Either the stored row or null, so callers of the string form must check for null
            // before using the result.
            return toRet;
        }

        /// <summary>
        /// Casts the id to int and reads Rows at that position, with no parsing. For every declared
        /// member this is correct, because member N was added Nth; GetGenRow(rowIds.Item_12)
        /// returns Rows[12].
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            // Returned unchanged, as null, if the indexing does not complete.
            IGoogle2uRow toRet = null;

            try
            {
                // One list access, so the cost does not grow with the number of rows.
                toRet = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return toRet;
        }


        /// <summary>
        /// Same position lookup as GetGenRow(rowIds) but typed as Room_3Row, so callers get the
        /// concrete row without a cast. GetRow(rowIds.Item_95) returns Rows[95], the last row the
        /// constructor added.
        /// </summary>
        public Room_3Row GetRow(rowIds in_RowID)
        {
            // Null until the indexing succeeds.
            Room_3Row toRet = null;

            try
            {
                // The enum value is used directly as the list index, which only works while Rows
                // keeps the order the constructor built.
                toRet = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return toRet;
        }

        /// <summary>
        /// String form of GetRow: parses the name with Enum.Parse, casts the result to int and
        /// indexes Rows, returning the concrete Room_3Row. GetRow("Item_0") returns the first row,
        /// and GetRow("Item_64, Item_32") parses to 96, is caught and returns null.
        /// </summary>
        public Room_3Row GetRow(string in_RowString)
        {
            // Returned as null when parsing or indexing throws an ArgumentException.
            Room_3Row toRet = null;

            try
            {
                // The same parse-then-index sequence as GetGenRow(string), so both overloads
                // accept exactly the same set of strings.
                toRet = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                // Logged to the Unity console as an error; the method then carries on and returns
                // null instead of rethrowing.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // Either the row at the parsed index or null; it is never a newly created row.
            return toRet;
        }
    }
}
