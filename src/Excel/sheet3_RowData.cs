/*
 * A record for one sheet3 row, with one public field per column (col_2 a string, the rest ints),
 * built through the static init factory.
 */
namespace Excel {
    public class sheet3_RowData
    {
        public int col_1;
        public string col_2;
        public int col_3;
        public int col_4;
        public int col_5;
        public int col_6;
        public int col_7;
        public int col_8;
        public int col_9;
        public int col_10;
        public int col_11;
        public int col_12;
        public int col_13;
        public int col_14;
        /// <summary>
        /// Copies each argument into the field of the same name. In the object initializer, the
        /// names on the left are the new object's fields and the names on the right are the
        /// parameters. No value is checked, so a null col_2 or any int is stored as given.
        /// </summary>
        public static sheet3_RowData init(
            int col_1,
            string col_2,
            int col_3,
            int col_4,
            int col_5,
            int col_6,
            int col_7,
            int col_8,
            int col_9,
            int col_10,
            int col_11,
            int col_12,
            int col_13,
            int col_14
        )
        {
            return new sheet3_RowData (){
                col_1=col_1,
                col_2=col_2,
                col_3=col_3,
                col_4=col_4,
                col_5=col_5,
                col_6=col_6,
                col_7=col_7,
                col_8=col_8,
                col_9=col_9,
                col_10=col_10,
                col_11=col_11,
                col_12=col_12,
                col_13=col_13,
                col_14=col_14,
            };
        }
    }
}
