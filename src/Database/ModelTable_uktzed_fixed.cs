/*
 * Holds, as constants, the name of the uktzed_fixed table and the name and declared TEXT type of
 * each of its four columns, so queries can refer to them in one place.
 */
namespace DbSearch.Database {
    internal static class ModelTable_uktzed_fixed {
        public const string TableName = "uktzed_fixed";

        public const string Column_code_Name = "code";
        public const string Column_code_Type = "TEXT";

        public const string Column_product_name_Name = "product_name";
        public const string Column_product_name_Type = "TEXT";

        public const string Column_group_name_Name = "group_name";
        public const string Column_group_name_Type = "TEXT";

        public const string Column_section_Name = "section";
        public const string Column_section_Type = "TEXT";

        #region Column Headers
        /// <summary>
        /// The header properties are shared static state with no initializer, so each one reads
        /// null until some code assigns it.
        /// </summary>
        public static string Header_code { get; set; }

        public static string Header_product_name { get; set; }

        public static string Header_group_name { get; set; }

        public static string Header_section { get; set; }
        #endregion
    }
}
