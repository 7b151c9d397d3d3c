using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace KVKK.Helpers
{
    public static class GridFilterHelper
    {
        /// <summary>
        /// Makes the filters of the grid's date columns compare the date part only, so a filter on
        /// a day matches every time of that day.
        /// </summary>
        public static void SetDateTimeColumnFilterFormat(RadGridView grid)
        {
            foreach (var column in grid.Columns.Where(c => c.DataType == typeof(DateTime) || c.DataType == typeof(DateTime?)))
            {
                column.FilteringMode = GridViewTimeFilteringMode.Date;
            }
        }
    }
}
