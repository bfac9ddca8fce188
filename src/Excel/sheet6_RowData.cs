/*
 * A record for one sheet6 row, with four string fields, col_1 to col_4.
 */
namespace Excel {
    public class sheet6_RowData
    {
        public string col_1;
        public string col_2;
        public string col_3;
        public string col_4;
        /// <summary>
        /// Returns a new row holding the four strings as passed, null included.
        /// </summary>
        public static sheet6_RowData init(
            string col_1,
            string col_2,
            string col_3,
            string col_4
        )
        {
            return new sheet6_RowData (){
                col_1=col_1,
                col_2=col_2,
                col_3=col_3,
                col_4=col_4,
            };
        }
    }
}
