/*
 * Keeps one shared table of eight fixed sheet6_RowData rows, all four columns strings. The first
 * read of instanse creates the object, sets an empty datas list and runs start, which adds the
 * rows and copies each column into its own list; later reads return the same object. There is no
 * numeric key column, so a row is known only by its index.
 */
using System.Collections.Generic;
namespace Excel {
    public class sheet6 {
        /// <summary>
        /// These lists are null until start has run; after that, each holds one string per row, in
        /// datas order.
        /// </summary>
        public List<string> col_1s;
        public List<string> col_2s;
        public List<string> col_3s;
        public List<string> col_4s;
        static sheet6 _instanse;
        public List<sheet6_RowData> datas;
        public static sheet6 instanse {
            get {
                if(_instanse == null) {
                    _instanse = new sheet6();
                    // This is set before start, which appends to datas without creating it.
                    _instanse.datas = new List<sheet6_RowData>();
                    _instanse.start();
                }
                return _instanse;
            }
        }
        void start() {
            // col_1 takes two values, four rows each. col_2 is the same in all eight rows and
            // separates its parts with the full-width comma U+FF0C, so splitting on an ASCII comma
            // leaves it whole. col_3 keeps its brace-delimited tokens as literal text, since
            // nothing here substitutes them.
            datas.Add(sheet6_RowData.init("精英怪物","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红1}{事件}{怪物种}{色}，战斗开始{换行}你发现自己的实力远不如{红1}{事件}{怪物种}{色}，既拔腿逃跑成功了。",""));
            datas.Add(sheet6_RowData.init("精英怪物","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红1}{事件}{怪物种}{色}，战斗开始{换行}你苦战到最后一刻，眼看就要被{红1}{事件}{怪物种}{色}倒下时，一位神秘英雄冲了上来使用了{随机技能}，直接秒杀了{红1}{事件}{怪物种}{色}",""));
            datas.Add(sheet6_RowData.init("精英怪物","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红1}{事件}{怪物种}{色}，战斗开始{换行}你正准备对{红1}{事件}{怪物种}{色}进行偷袭，可惜被{红1}{事件}{怪物种}{色}觉察到了你的脚步声。{换行}感觉到危机的{红1}{事件}{怪物种}{色}迅速逃离了你的视线。",""));
            datas.Add(sheet6_RowData.init("精英怪物","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红1}{事件}{怪物种}{色}，战斗开始{换行}巧的是，附近的一位战士{随机救星}优先攻击了{红1}{事件}{怪物种}{色}。{换行}你很无奈的离开了",""));
            // Rows 5 to 8 repeat the texts of rows 1 to 4, except that each {红1}{事件}{怪物种}{色}
            // becomes {红3}{事件}{怪物种}{怪物名}{色}.
            datas.Add(sheet6_RowData.init("BOSS","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红3}{事件}{怪物种}{怪物名}{色}，战斗开始{换行}你发现自己的实力远不如{红3}{事件}{怪物种}{怪物名}{色}，既拔腿逃跑成功了。",""));
            datas.Add(sheet6_RowData.init("BOSS","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红3}{事件}{怪物种}{怪物名}{色}，战斗开始{换行}你苦战到最后一刻，眼看就要被{红3}{事件}{怪物种}{怪物名}{色}倒下时，一位神秘英雄冲了上来使用了{随机技能}，直接秒杀了{红3}{事件}{怪物种}{怪物名}{色}",""));
            datas.Add(sheet6_RowData.init("BOSS","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红3}{事件}{怪物种}{怪物名}{色}，战斗开始{换行}你正准备对{红3}{事件}{怪物种}{怪物名}{色}进行偷袭，可惜被{红3}{事件}{怪物种}{怪物名}{色}觉察到了你的脚步声。{换行}感觉到危机的{红3}{事件}{怪物种}{怪物名}{色}迅速逃离了你的视线。",""));
            datas.Add(sheet6_RowData.init("BOSS","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红3}{事件}{怪物种}{怪物名}{色}，战斗开始{换行}巧的是，附近的一位战士{随机救星}优先攻击了{红3}{事件}{怪物种}{怪物名}{色}。{换行}你很无奈的离开了",""));

            // The loops run after the last Add, so each column list gets all eight entries.
            col_1s = new List<string>();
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
