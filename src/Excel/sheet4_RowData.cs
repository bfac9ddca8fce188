/*
 * A record for one sheet4 row, with public fields col_1 to col_7; col_2 is a string and the rest
 * are ints.
 */
namespace Excel {
    public class sheet4_RowData
    {
        public int col_1;
        public string col_2;
        public int col_3;
        public int col_4;
        public int col_5;
        public int col_6;
        public int col_7;
        /// <summary>
        /// Copies each argument into the same-named field of a new object, keeping the values as
        /// given with no checks.
        /// </summary>
        public static sheet4_RowData init(
            int col_1,
            string col_2,
            int col_3,
            int col_4,
            int col_5,
            int col_6,
            int col_7
        )
        {
            return new sheet4_RowData (){
                col_1=col_1,
                col_2=col_2,
                col_3=col_3,
                col_4=col_4,
                col_5=col_5,
                col_6=col_6,
                col_7=col_7,
            };
        }
    }
}
