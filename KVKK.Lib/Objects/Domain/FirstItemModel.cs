namespace KVKK.Objects.Domain
{
    /// <summary>
    /// The first item of a choosable field's value list: a fixed code, or the first non-null
    /// value of a lookup column (GenerateGetFirstNotNullQuery). One product's configurator names
    /// the arguments code, tableName, fieldName and filter, the other's value, valueTable and
    /// valueColumn; both fill the same members.
    /// </summary>
    public class FirstItemModel
    {
        public FirstItemModel(string code = null, string tableName = null, string fieldName = null, string filter = null,
            string value = null, string valueTable = null, string valueColumn = null)
        {
            Code = code ?? value;
            TableName = tableName ?? valueTable;
            ColumnName = fieldName ?? valueColumn;
            WhereClause = filter;
        }

        public string Code { get; set; }

        public string TableName { get; set; }

        public string ColumnName { get; set; }

        /// <summary>
        /// Extra condition of the lookup, without WHERE; empty for none.
        /// </summary>
        public string WhereClause { get; set; }
    }
}
