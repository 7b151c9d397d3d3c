using System;
using System.Collections.Generic;

namespace KVKK.Objects.Domain
{
    /// <summary>
    /// A personal-data field of the catalogue and every table column that holds it.
    /// </summary>
    public class DataPlaceholderModel
    {
        public int Id { get; set; }

        public string ColumnNameDisplay { get; set; }

        public string Category { get; set; }

        public Type ColumnType { get; set; }

        public List<TableColumnModel> TableColumnModelList { get; set; }

        public bool Choosable { get; set; }

        public FirstItemModel FirstItemModel { get; set; }
    }
}
