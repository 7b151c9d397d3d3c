// Stand-in for Telerik UI for WinForms' RadGridView: a plain stand-in built on a System.Windows.Forms
// DataGridView. Binding a list adds, after the designer's columns, one column per public property of
// the item type (named after it, in property order) and one row per item. With MasterTemplate.EnableFiltering,
// a row of text boxes above the grid filters the rows, one box above each shown column that allows filtering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            // Cells are not edited in place: check boxes are ticked by Grid_CellClick, which honours read-only cells.
            ReadOnly = true
        };
        private readonly List<GridViewRowInfo> _rows = new List<GridViewRowInfo>();
        private readonly Panel _filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        private readonly Dictionary<GridViewDataColumn, TextBox> _filters = new Dictionary<GridViewDataColumn, TextBox>();
        private object _dataSource;
        private GridViewCellInfo _currentCell;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(_grid);
            Controls.Add(_grid);
            Controls.Add(_filterRow);
            _grid.Paint += (sender, e) => LayOutFilterRow();
            _grid.CellFormatting += Grid_CellFormatting;
            _grid.CellClick += Grid_CellClick;
            _grid.CellPainting += Grid_CellPainting;
            _grid.ColumnHeaderMouseClick += (sender, e) => ToggleHeaderCheckBox(e.ColumnIndex);
        }

        public event CellFormattingEventHandler CellFormatting;

        /// <summary>Raised when the user changes a cell; the sender is the editor (here the inner grid), the cell is CurrentCell.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The cell that the user last changed.</summary>
        public GridCellElement CurrentCell => _currentCell?.Element;

        /// <summary>Raised when the user clicks an enabled command cell; the sender is its GridCommandCellElement.</summary>
        public event CommandCellClickEventHandler CommandCellClick;

        public GridViewTemplate MasterTemplate { get; }

        public GridViewColumnCollection Columns => MasterTemplate.Columns;

        public ReadOnlyCollection<GridViewRowInfo> Rows => _rows.AsReadOnly();

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                _grid.Rows.Clear();
                _rows.Clear();
                foreach (var column in Columns.OfType<GridViewCheckBoxColumn>())
                {
                    column.HeaderChecked = false;
                }
                if (value != null)
                {
                    Bind(ListBindingHelper.GetListItemType(value), ListBindingHelper.GetList(value) as IEnumerable);
                }
                Filter();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void Bind(Type itemType, IEnumerable items)
        {
            // Columns of the previous item type's properties that this type lacks go; the others keep their settings.
            var properties = itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.CanRead && property.GetIndexParameters().Length == 0).ToList();
            foreach (var column in Columns.Where(column => column.Property != null && properties.All(property => property.Name != column.Name)).ToList())
            {
                Columns.Remove(column);
            }
            foreach (var property in properties)
            {
                var column = Columns[property.Name];
                if (column == null)
                {
                    column = property.PropertyType == typeof(bool) ? new GridViewCheckBoxColumn() : new GridViewDataColumn();
                    column.Name = column.HeaderText = property.Name;
                    Columns.Add(column);
                }
                column.Property = property;
            }

            foreach (var item in items ?? Enumerable.Empty<object>())
            {
                var row = new DataGridViewRow();
                row.CreateCells(_grid);
                var rowInfo = new GridViewRowInfo(this, row, item);
                foreach (var column in Columns.Where(column => column.Property != null))
                {
                    rowInfo.Cells[column].Value = column.Property.GetValue(item);
                }
                row.Tag = rowInfo;
                _grid.Rows.Add(row);
                _rows.Add(rowInfo);
            }
        }

        private GridViewCellInfo CellAt(int rowIndex, int columnIndex)
        {
            var row = _grid.Rows[rowIndex].Tag as GridViewRowInfo;
            return row?.Cells[(GridViewDataColumn)_grid.Columns[columnIndex].Tag];
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(cell.ColumnInfo.FormatString) && e.Value != null)
            {
                e.Value = cell.Text;
                e.FormattingApplied = true;
            }

            CellFormatting?.Invoke(this, new CellFormattingEventArgs(cell.Element));
            if (!cell.Element.Enabled)
            {
                e.CellStyle.ForeColor = SystemColors.GrayText;
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell?.Element is GridCommandCellElement element && element.Enabled)
            {
                CommandCellClick?.Invoke(element, new GridViewCellEventArgs(element.RowInfo, element.ColumnInfo));
            }
            else if (cell?.ColumnInfo is GridViewCheckBoxColumn)
            {
                Tick(cell, !(cell.Value is bool isChecked && isChecked));
            }
        }

        // A user's change of a check box: read-only cells keep their value.
        private void Tick(GridViewCellInfo cell, bool value)
        {
            if (!cell.ReadOnly && !Equals(cell.Value, value))
            {
                cell.Value = value;
                _currentCell = cell;
                ValueChanged?.Invoke(_grid, EventArgs.Empty);
            }
        }

        private GridViewCheckBoxColumn HeaderCheckBoxColumn(int columnIndex)
        {
            return columnIndex >= 0 && _grid.Columns[columnIndex].Tag is GridViewCheckBoxColumn column && column.EnableHeaderCheckBox ? column : null;
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var column = e.RowIndex == -1 ? HeaderCheckBoxColumn(e.ColumnIndex) : null;
            if (column == null)
            {
                return;
            }

            e.PaintBackground(e.CellBounds, false);
            var bounds = e.CellBounds;
            var box = new Rectangle(bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, column.HeaderChecked ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        // The header box ticks or clears every row's box, as the user would one by one; only the rows that the
        // filter shows, unless CheckFilteredRows.
        private void ToggleHeaderCheckBox(int columnIndex)
        {
            var column = HeaderCheckBoxColumn(columnIndex);
            if (column == null)
            {
                return;
            }

            column.HeaderChecked = !column.HeaderChecked;
            foreach (var row in _rows.Where(row => column.CheckFilteredRows || row.Row.Visible))
            {
                Tick(row.Cells[column], column.HeaderChecked);
            }
            _grid.InvalidateCell(columnIndex, -1);
        }

        // Keeps a filter box above each shown column that allows filtering, in line with it as the grid scrolls.
        private void LayOutFilterRow()
        {
            _filterRow.Visible = MasterTemplate.EnableFiltering;
            foreach (var column in Columns.Where(column => column.AllowFiltering))
            {
                if (!_filters.TryGetValue(column, out var box))
                {
                    _filters[column] = box = new TextBox();
                    box.TextChanged += (sender, e) => Filter();
                    _filterRow.Controls.Add(box);
                }
                var bounds = column.IsShown ? _grid.GetColumnDisplayRectangle(column.Column.Index, false) : Rectangle.Empty;
                box.Visible = !bounds.IsEmpty;
                box.SetBounds(bounds.X, 0, bounds.Width, _filterRow.Height);
            }
        }

        // A row is shown while each filled box's text is found in its column's shown text, case ignored, or, in a
        // date column in Date mode, is a date equal to the value's date part.
        private void Filter()
        {
            _grid.CurrentCell = null;
            foreach (var row in _rows)
            {
                row.Row.Visible = _filters.Where(filter => filter.Value.Text.Length > 0).All(filter =>
                {
                    var cell = row.Cells[filter.Key];
                    return cell.Text.IndexOf(filter.Value.Text, StringComparison.CurrentCultureIgnoreCase) >= 0
                        || cell.ColumnInfo.FilteringMode == GridViewTimeFilteringMode.Date && cell.Value is DateTime date
                            && DateTime.TryParse(filter.Value.Text, out var typed) && date.Date == typed.Date;
                });
            }
        }
    }
}
