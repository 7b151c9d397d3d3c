// Stand-in for Telerik UI for WinForms' grid columns, template, rows and cells. A plain stand-in built on
// System.Windows.Forms: each shown column wraps a DataGridViewColumn of the RadGridView's inner DataGridView;
// a hidden one is taken out of it, as Mono's DataGridView counts hidden columns when it scrolls, and stops short.
// The cells keep their values, which the inner grid's cells show.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class TableViewDefinition
    {
    }

    /// <summary>What a date column's filter compares: the whole value or its date part.</summary>
    public enum GridViewTimeFilteringMode
    {
        DateTime,
        Date
    }

    /// <summary>The grid's settings and columns, as the designer sets them.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        internal GridViewTemplate(DataGridView grid)
        {
            Columns = new GridViewColumnCollection(grid);
        }

        public GridViewColumnCollection Columns { get; }

        public bool AllowAddNewRow { get; set; }

        public bool AllowDeleteRow { get; set; }

        public bool AllowRowResize { get; set; }

        public bool EnableFiltering { get; set; }

        public TableViewDefinition ViewDefinition { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The grid's columns; the shown ones are in the inner DataGridView, in the same order.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly DataGridView _grid;

        internal GridViewColumnCollection(DataGridView grid)
        {
            _grid = grid;
        }

        public GridViewDataColumn this[string name] => this.FirstOrDefault(column => column.Name == name);

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            item.Owner = this;
            Place(item);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index].IsShown)
            {
                _grid.Columns.Remove(this[index].Column);
            }
            base.RemoveItem(index);
        }

        /// <summary>Puts a shown column into the inner grid after the shown ones before it, with its cells' values; takes a hidden one out.</summary>
        internal void Place(GridViewDataColumn column)
        {
            if (column.IsShown)
            {
                _grid.Columns.Remove(column.Column);
            }
            if (!column.IsVisible)
            {
                return;
            }
            _grid.Columns.Insert(this.TakeWhile(other => other != column).Count(other => other.IsVisible), column.Column);
            foreach (DataGridViewColumn shown in _grid.Columns)
            {
                shown.DisplayIndex = shown.Index;
            }
            foreach (DataGridViewRow row in _grid.Rows)
            {
                row.Cells[column.Column.Index].Value = ((GridViewRowInfo)row.Tag).Cells[column].Value;
            }
        }

        protected override void ClearItems()
        {
            _grid.Columns.Clear();
            base.ClearItems();
        }
    }

    public class GridViewDataColumn
    {
        private bool _isVisible = true;

        public GridViewDataColumn()
            : this(new DataGridViewTextBoxColumn())
        {
        }

        protected GridViewDataColumn(DataGridViewColumn column)
        {
            Column = column;
            column.Tag = this;
        }

        internal DataGridViewColumn Column { get; }

        internal GridViewColumnCollection Owner { get; set; }

        /// <summary>Whether the inner grid holds the column (Mono leaves Index and DataGridView set on a removed one).</summary>
        internal bool IsShown => Column.DataGridView?.Columns.Contains(Column) == true;

        /// <summary>The item property this column shows; null for a column of the designer's.</summary>
        internal PropertyInfo Property { get; set; }

        public string Name
        {
            get => Column.Name;
            set => Column.Name = value;
        }

        public string HeaderText
        {
            get => Column.HeaderText;
            set => Column.HeaderText = value;
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                Owner?.Place(this);
            }
        }

        public int Width
        {
            get => Column.Width;
            set => Column.Width = value;
        }

        public bool ReadOnly { get; set; }

        /// <summary>The type of the item property shown; null for a column of the designer's.</summary>
        public Type DataType => Property?.PropertyType;

        public GridViewTimeFilteringMode FilteringMode { get; set; }

        /// <summary>A composite format, such as "{0: dd/MM/yyyy}", applied to the shown value.</summary>
        public string FormatString { get; set; }

        public bool AllowResize
        {
            get => Column.Resizable != DataGridViewTriState.False;
            set => Column.Resizable = value ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        public bool AllowSort
        {
            get => Column.SortMode != DataGridViewColumnSortMode.NotSortable;
            set => Column.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        public bool AllowFiltering { get; set; } = true;

        public bool AllowGroup { get; set; } = true;

        public bool AllowNaturalSort { get; set; } = true;

        public bool AllowReorder { get; set; } = true;

        public bool AllowSearching { get; set; } = true;

        public bool VisibleInColumnChooser { get; set; } = true;
    }

    /// <summary>A check box per row; with EnableHeaderCheckBox a header box ticks every row that is not read-only.</summary>
    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn()
            : base(new DataGridViewCheckBoxColumn())
        {
        }

        public bool EnableHeaderCheckBox { get; set; }

        public ContentAlignment HeaderCheckBoxAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public bool CheckFilteredRows { get; set; } = true;

        internal bool HeaderChecked { get; set; }
    }

    /// <summary>A button per row showing DefaultText; a click raises RadGridView.CommandCellClick.</summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn()
            : base(new DataGridViewButtonColumn { UseColumnTextForButtonValue = true })
        {
        }

        private DataGridViewButtonColumn ButtonColumn => (DataGridViewButtonColumn)Column;

        public string DefaultText
        {
            get => ButtonColumn.Text;
            set => ButtonColumn.Text = value;
        }

        public bool UseDefaultText
        {
            get => ButtonColumn.UseColumnTextForButtonValue;
            set => ButtonColumn.UseColumnTextForButtonValue = value;
        }

        public ContentAlignment TextAlignment
        {
            get => (ContentAlignment)Column.DefaultCellStyle.Alignment;
            set => Column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value;
        }
    }

    public class GridViewRowInfo
    {
        internal GridViewRowInfo(RadGridView owner, DataGridViewRow row, object dataBoundItem)
        {
            Row = row;
            DataBoundItem = dataBoundItem;
            Cells = new GridViewCellCollection(owner, this);
        }

        internal DataGridViewRow Row { get; }

        public object DataBoundItem { get; }

        public GridViewCellCollection Cells { get; }
    }

    public class GridViewCellCollection
    {
        private readonly RadGridView _owner;
        private readonly GridViewRowInfo _row;
        private readonly Dictionary<GridViewDataColumn, GridViewCellInfo> _cells = new Dictionary<GridViewDataColumn, GridViewCellInfo>();

        internal GridViewCellCollection(RadGridView owner, GridViewRowInfo row)
        {
            _owner = owner;
            _row = row;
        }

        public GridViewCellInfo this[int index] => this[_owner.Columns[index]];

        public GridViewCellInfo this[string name] => this[_owner.Columns[name] ?? throw new ArgumentException("No column named " + name, nameof(name))];

        internal GridViewCellInfo this[GridViewDataColumn column]
        {
            get
            {
                if (!_cells.TryGetValue(column, out var cell))
                {
                    _cells[column] = cell = new GridViewCellInfo(_row, column);
                }
                return cell;
            }
        }
    }

    public class GridViewCellInfo
    {
        private bool _readOnly;
        private object _value;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
            Element = column is GridViewCommandColumn ? new GridCommandCellElement(this) : new GridCellElement(this);
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewDataColumn ColumnInfo { get; }

        internal GridCellElement Element { get; }

        /// <summary>Setting it writes the cell, and the inner grid's when the column is shown, without raising RadGridView.ValueChanged.</summary>
        public object Value
        {
            get => _value;
            set
            {
                _value = value;
                if (ColumnInfo.IsShown)
                {
                    RowInfo.Row.Cells[ColumnInfo.Column.Index].Value = value;
                }
            }
        }

        /// <summary>The value as the grid shows it, through the column's FormatString.</summary>
        internal string Text => Value == null ? string.Empty
            : string.IsNullOrEmpty(ColumnInfo.FormatString) ? Value.ToString() : string.Format(ColumnInfo.FormatString, Value);

        /// <summary>A read-only check box can't be ticked by the user.</summary>
        public bool ReadOnly
        {
            get => _readOnly || ColumnInfo.ReadOnly;
            set => _readOnly = value;
        }
    }

    /// <summary>The shown cell passed to CellFormatting, or the grid's CurrentCell; Enabled false keeps a command cell from being clicked.</summary>
    public class GridCellElement
    {
        private readonly GridViewCellInfo _cell;

        internal GridCellElement(GridViewCellInfo cell)
        {
            _cell = cell;
            RowInfo = cell.RowInfo;
            ColumnInfo = cell.ColumnInfo;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewDataColumn ColumnInfo { get; }

        public GridViewDataColumn Data => ColumnInfo;

        public bool Enabled { get; set; } = true;

        public object Value
        {
            get => _cell.Value;
            set => _cell.Value = value;
        }
    }

    public class GridCommandCellElement : GridCellElement
    {
        internal GridCommandCellElement(GridViewCellInfo cell)
            : base(cell)
        {
        }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; }

        public GridViewRowInfo Row => CellElement.RowInfo;

        public GridViewDataColumn Column => CellElement.ColumnInfo;
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; }

        public GridViewDataColumn Column { get; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);
}
