/*
 * A record for one sheet5 row: an int col_1 and the strings col_2 to col_4.
 */
namespace Excel {
    public class sheet5_RowData
    {
        public int col_1;
        public string col_2;
        public string col_3;
        public string col_4;
        /// <summary>
        /// Returns a new row holding the arguments unchanged; null strings stay null.
        /// </summary>
        public static sheet5_RowData init(
            int col_1,
            string col_2,
            string col_3,
            string col_4
        )
        {
            return new sheet5_RowData (){
                col_1=col_1,
                col_2=col_2,
                col_3=col_3,
                col_4=col_4,
            };
        }
    }
}
