/*
 * Keeps one shared, fixed table of 20 sheet4_RowData rows. The first read of instanse creates the
 * object, gives it an empty datas list and runs start, which appends the rows and then builds one
 * parallel list per column; later reads return that same object. Index i in datas and in every
 * col_Ns list refers to the same row.
 */
using System.Collections.Generic;
namespace Excel {
    public class sheet4 {
        /// <summary>
        /// These lists are null until start has run; after that, each has one entry per row, in
        /// datas order.
        /// </summary>
        public List<int> col_1s;
        public List<string> col_2s;
        public List<int> col_3s;
        public List<int> col_4s;
        public List<int> col_5s;
        public List<int> col_6s;
        public List<int> col_7s;
        static sheet4 _instanse;
        public List<sheet4_RowData> datas;
        public static sheet4 instanse {
            get {
                if(_instanse == null) {
                    _instanse = new sheet4();
                    // This must be set before start, which adds to datas but does not create it.
                    _instanse.datas = new List<sheet4_RowData>();
                    _instanse.start();
                }
                return _instanse;
            }
        }
        /// <summary>
        /// Builds datas, then copies each column. The copies do not follow later changes to datas
        /// or to its rows.
        /// </summary>
        void start() {
            // In all 20 rows, col_4 is 50 * col_1, and in integer division col_5 is col_4 * 2 / 3,
            // col_6 is col_4 / 3 and col_7 is col_4 / 10. For row 5 that gives 500 / 3 = 166, 250
            // / 3 = 83 and 250 / 10 = 25.
            datas.Add(sheet4_RowData.init(1,"初级战士",300,50,33,16,5));
            datas.Add(sheet4_RowData.init(2,"初级盗贼",250,100,66,33,10));
            datas.Add(sheet4_RowData.init(3,"初级魔法师",200,150,100,50,15));
            datas.Add(sheet4_RowData.init(4,"初级牧师",260,200,133,66,20));
            datas.Add(sheet4_RowData.init(5,"高级战士",600,250,166,83,25));
            datas.Add(sheet4_RowData.init(6,"高级盗贼",500,300,200,100,30));
            datas.Add(sheet4_RowData.init(7,"高级魔法师",400,350,233,116,35));
            datas.Add(sheet4_RowData.init(8,"高级牧师",520,400,266,133,40));
            datas.Add(sheet4_RowData.init(9,"专家级战士",1200,450,300,150,45));
            datas.Add(sheet4_RowData.init(10,"专家级盗贼",1000,500,333,166,50));
            datas.Add(sheet4_RowData.init(11,"专家级魔法师",800,550,366,183,55));
            datas.Add(sheet4_RowData.init(12,"专家级牧师",1040,600,400,200,60));
            datas.Add(sheet4_RowData.init(13,"大师级战士",2200,650,433,216,65));
            datas.Add(sheet4_RowData.init(14,"大师级盗贼",2000,700,466,233,70));
            datas.Add(sheet4_RowData.init(15,"大师级魔法师",1600,750,500,250,75));
            datas.Add(sheet4_RowData.init(16,"大师级牧师",2080,800,533,266,80));
            datas.Add(sheet4_RowData.init(17,"英雄级战士",4400,850,566,283,85));
            datas.Add(sheet4_RowData.init(18,"英雄级盗贼",4000,900,600,300,90));
            datas.Add(sheet4_RowData.init(19,"英雄级魔法师",3400,950,633,316,95));
            datas.Add(sheet4_RowData.init(20,"英雄级牧师",4160,1000,666,333,100));

            // Each loop reads every row once, and all of them run after the last datas.Add, so
            // each list ends with 20 entries.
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

        }
    }
}
