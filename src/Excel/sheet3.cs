/*
 * Keeps one shared, fixed table of 43 sheet3_RowData rows built from literal values. The first
 * read of instanse creates the object, gives it an empty datas list and calls start, which appends
 * the rows in col_1 order and then copies each field into its own parallel column list. Later
 * reads return that same object without rebuilding it. The column lists are filled once, after
 * every row exists, so index i in any col_Ns list and datas[i] describe the same row.
 */
using System.Collections.Generic;
namespace Excel {
    public class sheet3 {
        /// <summary>
        /// col_1s through col_14s are assigned only in start, and each gets one entry per row of
        /// datas, in the same order. On an instance made with new sheet3() they stay null, because
        /// start never runs.
        /// </summary>
        public List<int> col_1s;
        public List<string> col_2s;
        public List<int> col_3s;
        public List<int> col_4s;
        public List<int> col_5s;
        public List<int> col_6s;
        public List<int> col_7s;
        public List<int> col_8s;
        public List<int> col_9s;
        public List<int> col_10s;
        public List<int> col_11s;
        public List<int> col_12s;
        public List<int> col_13s;
        public List<int> col_14s;
        /// <summary>
        /// Backing field for instanse: null until the first read, then the one shared object.
        /// </summary>
        static sheet3 _instanse;
        /// <summary>
        /// Rows in insertion order. Since col_1 runs from 1 to 43 here, the row with col_1 n sits
        /// at index n - 1.
        /// </summary>
        public List<sheet3_RowData> datas;
        public static sheet3 instanse {
            get {
                if(_instanse == null) {
                    _instanse = new sheet3();
                    // start appends to datas without creating it, so this assignment has to come
                    // before the call.
                    _instanse.datas = new List<sheet3_RowData>();
                    _instanse.start();
                }
                return _instanse;
            }
        }
        /// <summary>
        /// Fills datas with the literal rows, then derives the column lists from them. The lists
        /// are snapshots: a later Add to datas, or a change to a row's fields, leaves them as they
        /// were, because List&lt;int&gt; stores copied values and reassigning a string field does
        /// not change the list entry.
        /// </summary>
        void start() {
            // Rows 1 to 16 have col_3 = 1 and set only col_4 to col_8, and col_6 equals col_8 in
            // each; row 1, for example, has 8 and 8.
            datas.Add(sheet3_RowData.init(1,"长剑",1,53,10,8,31,8,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(2,"精良长剑",1,106,21,16,63,16,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(3,"宽剑",1,213,42,32,127,32,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(4,"精良宽剑",1,426,85,64,255,64,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(5,"十字军剑",1,640,128,96,384,96,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(6,"精良十字军剑",1,853,170,128,511,128,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(7,"皇家骑士剑",1,1280,256,192,768,192,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(8,"胜利之剑",1,1813,362,272,1088,272,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(9,"神圣之剑",1,2240,448,336,1344,336,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(10,"王者圣剑",1,2986,597,448,1792,448,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(11,"神圣判决",1,3840,768,576,2304,576,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(12,"雷霆之怒",1,4800,960,720,2880,720,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(13,"光辉圣剑",1,5866,1173,880,3520,880,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(14,"暗影死神之刃",1,7040,1408,1056,4224,1056,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(15,"剧毒魔龙之刃",1,8320,1664,1248,4992,1248,0,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(16,"破灭之光",1,9706,1941,1456,5824,1456,0,0,0,0,0,0));
            // Rows 17 to 32 have col_3 = 2 and col_8 = 0, and col_9 equals col_6; row 17, for
            // example, has 4 in both.
            datas.Add(sheet3_RowData.init(17,"皮甲",2,50,10,4,30,0,4,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(18,"精良皮甲",2,100,20,8,60,0,8,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(19,"胸甲",2,200,40,16,120,0,16,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(20,"精良胸甲",2,400,80,32,240,0,32,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(21,"十字军重甲",2,600,120,48,360,0,48,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(22,"精良十字军重甲",2,800,160,64,480,0,64,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(23,"皇家护甲",2,1200,240,96,720,0,96,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(24,"胜利护甲",2,1700,340,136,1020,0,136,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(25,"神圣护甲",2,2100,420,168,1260,0,168,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(26,"王者战甲",2,2800,560,224,1680,0,224,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(27,"雷霆战甲",2,3600,720,288,2160,0,288,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(28,"判决者铠甲",2,4500,900,360,2700,0,360,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(29,"光辉铠甲",2,5500,1100,440,3300,0,440,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(30,"死神魔甲",2,6600,1320,528,3960,0,528,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(31,"剧毒魔龙甲",2,7800,1560,624,4680,0,624,0,0,0,0,0));
            datas.Add(sheet3_RowData.init(32,"破灭战神之甲",2,9100,1820,728,5460,0,728,0,0,0,0,0));
            // Rows 33 to 37 have col_3 = 3 and col_6 = 10, and their only other nonzero values are
            // in col_10 to col_12; row 33 has 5 in col_10 and in col_11.
            datas.Add(sheet3_RowData.init(33,"英雄号角",3,0,0,10,0,0,0,5,5,0,0,0));
            datas.Add(sheet3_RowData.init(34,"魔戒",3,0,0,10,0,0,0,0,0,10,0,0));
            datas.Add(sheet3_RowData.init(35,"北境护手",3,0,0,10,0,0,0,5,0,5,0,0));
            datas.Add(sheet3_RowData.init(36,"战神贴纸",3,0,0,10,0,0,0,0,5,5,0,0));
            datas.Add(sheet3_RowData.init(37,"死神披风",3,0,0,10,0,0,0,10,0,0,0,0));
            // Rows 38 to 43 have col_3 = 4 and set only col_6, col_13 and col_14; row 38 has 120,
            // 20 and 100.
            datas.Add(sheet3_RowData.init(38,"野马",4,0,0,120,0,0,0,0,0,0,20,100));
            datas.Add(sheet3_RowData.init(39,"骏马",4,0,0,240,0,0,0,0,0,0,40,200));
            datas.Add(sheet3_RowData.init(40,"军用战马",4,0,0,480,0,0,0,0,0,0,80,400));
            datas.Add(sheet3_RowData.init(41,"皇家战马",4,0,0,720,0,0,0,0,0,0,120,600));
            datas.Add(sheet3_RowData.init(42,"独角兽",4,0,0,1200,0,0,0,0,0,0,200,1000));
            datas.Add(sheet3_RowData.init(43,"流星天角兽",4,0,0,1780,0,0,0,0,0,0,280,1500));

            // Each loop copies one field from every row in datas order. The loops only read datas,
            // so their order among themselves does not matter, but they must all follow the last
            // datas.Add to include every row.
            col_1s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_1s.Add(datas[i].col_1);
            }

            // col_2s is the only string column; it holds the same string references as the rows.
            col_2s = new List<string>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_2s.Add(datas[i].col_2);
            }

            col_3s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_3s.Add(datas[i].col_3);
            }

            col_4s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_4s.Add(datas[i].col_4);
            }

            col_5s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_5s.Add(datas[i].col_5);
            }

            col_6s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_6s.Add(datas[i].col_6);
            }

            col_7s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_7s.Add(datas[i].col_7);
            }

            col_8s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_8s.Add(datas[i].col_8);
            }

            col_9s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_9s.Add(datas[i].col_9);
            }

            col_10s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_10s.Add(datas[i].col_10);
            }

            col_11s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_11s.Add(datas[i].col_11);
            }

            col_12s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_12s.Add(datas[i].col_12);
            }

            col_13s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 col_13s.Add(datas[i].col_13);
            }

            col_14s = new List<int>();
            for (int i = 0; i < datas.Count; ++i)
            {
                 // After this last loop, every column list holds datas.Count entries, which is 43
                 // here.
                 col_14s.Add(datas[i].col_14);
            }

        }
    }
}
