namespace KVKK.Objects.Domain
{
    /// <summary>
    /// One table column that holds a personal-data field.
    /// </summary>
    public class TableColumnModel
    {
        public string TableName { get; set; }

        public string ColumnName { get; set; }

        /// <summary>
        /// Condition (without WHERE) picking the employee's rows, using @EmployeeId.
        /// </summary>
        public string AnonymousQueryWhereClause { get; set; }
    }
}
