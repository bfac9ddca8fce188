/*
 * Keeps one shared table of 30 fixed sheet5_RowData rows, each an int col_1 from 1 to 30 plus
 * three strings. The first read of instanse makes the object, sets an empty datas list and runs
 * start, which adds the rows and then copies each field into a parallel column list. Later reads
 * reuse that object.
 */
using System.Collections.Generic;
namespace Excel {
    public class sheet5 {
        /// <summary>
        /// These lists are null until start has run; after that, each one matches datas by index.
        /// </summary>
        public List<int> col_1s;
        public List<string> col_2s;
        public List<string> col_3s;
        public List<string> col_4s;
        static sheet5 _instanse;
        public List<sheet5_RowData> datas;
        public static sheet5 instanse {
            get {
                if(_instanse == null) {
                    _instanse = new sheet5();
                    // datas must be in place before start, which only appends to it.
                    _instanse.datas = new List<sheet5_RowData>();
                    _instanse.start();
                }
                return _instanse;
            }
        }
        /// <summary>
        /// Fills datas, then the column lists. col_1 equals index + 1, so either one can locate a
        /// row.
        /// </summary>
        void start() {
            // String values repeat across rows: col_4 of rows 22 to 30 matches rows 1 to 9, and
            // col_3 has the same value in rows 5 and 24. A lookup by these strings is therefore
            // not unique, while col_1 is unique here.
            datas.Add(sheet5_RowData.init(1,"恶狼","耶梦","商人"));
            datas.Add(sheet5_RowData.init(2,"史莱姆","芬","战士"));
            datas.Add(sheet5_RowData.init(3,"蝙蝠","乔森","法师"));
            datas.Add(sheet5_RowData.init(4,"蜈蚣","苏尔","猎人"));
            datas.Add(sheet5_RowData.init(5,"吃人兽","尼德","牧师"));
            datas.Add(sheet5_RowData.init(6,"食人蚁","托提","勇者"));
            datas.Add(sheet5_RowData.init(7,"恶魔","米德","面包店长"));
            datas.Add(sheet5_RowData.init(8,"魔眼","安格尔","武器店长"));
            datas.Add(sheet5_RowData.init(9,"吃货蛇","阿斯","防具店长"));
            datas.Add(sheet5_RowData.init(10,"大眼蜘蛛","加德","饰品店长"));
            datas.Add(sheet5_RowData.init(11,"变异蛙","尼尔","合成店长"));
            datas.Add(sheet5_RowData.init(12,"长腿蟑螂","海姆","道具店长"));
            datas.Add(sheet5_RowData.init(13,"巨魔","特尔","村长"));
            datas.Add(sheet5_RowData.init(14,"吐舌兽","霍格","镇长"));
            datas.Add(sheet5_RowData.init(15,"木乃伊","加姆","平民"));
            datas.Add(sheet5_RowData.init(16,"水魔","加尔","智者"));
            datas.Add(sheet5_RowData.init(17,"心魔","伯达","赏金公会长"));
            datas.Add(sheet5_RowData.init(18,"火魔","加尔德","商会会长"));
            datas.Add(sheet5_RowData.init(19,"坚岩龟","洛基","流浪汉"));
            datas.Add(sheet5_RowData.init(20,"防御猬","穆斯","城镇守卫"));
            datas.Add(sheet5_RowData.init(21,"灵狐","贝尔","骑士"));
            datas.Add(sheet5_RowData.init(22,"地精","海姆","商人"));
            datas.Add(sheet5_RowData.init(23,"邪魔","弗雷","战士"));
            datas.Add(sheet5_RowData.init(24,"陆行鸟","尼德","法师"));
            datas.Add(sheet5_RowData.init(25,"山猪","霍格","猎人"));
            datas.Add(sheet5_RowData.init(26,"大头鸟","维达","牧师"));
            datas.Add(sheet5_RowData.init(27,"人马","纳维","勇者"));
            datas.Add(sheet5_RowData.init(28,"兽人","阿雷","面包店长"));
            datas.Add(sheet5_RowData.init(29,"锯齿兽","米格","武器店长"));
            datas.Add(sheet5_RowData.init(30,"剧毒飞蛾","达奇","防具店长"));

            // The loops run after the last Add, so each column list gets all 30 entries in row
            // order.
            col_1s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_1s.Add(datas[i].col_1);
            }

            col_2s = new List<string>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_2s.Add(datas[i].col_2);
            }

            col_3s = new List<string>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_3s.Add(datas[i].col_3);
            }

            col_4s = new List<string>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_4s.Add(datas[i].col_4);
            }

        }
    }
}
