// Stand-in for Telerik UI for WinForms' RadDropDownList: a plain stand-in built on a System.Windows.Forms
// ComboBox, bound to a list through DataSource, DisplayMember and ValueMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>One entry of a bound drop-down: the list item and the texts read from it.</summary>
    public class RadListDataItem
    {
        private readonly RadDropDownList _owner;

        internal RadListDataItem(RadDropDownList owner, object dataBoundItem)
        {
            _owner = owner;
            DataBoundItem = dataBoundItem;
        }

        public object DataBoundItem { get; }

        public string Text => Convert.ToString(RadDropDownList.Member(DataBoundItem, _owner.DisplayMember));

        public object Value => RadDropDownList.Member(DataBoundItem, _owner.ValueMember);

        public override string ToString() => Text;
    }

    /// <summary>
    /// Binding a list selects its first item (none when it is empty); SelectedIndexChanged and
    /// SelectedValueChanged are raised only when the selected position changes.
    /// </summary>
    public class RadDropDownList : Control, ISupportInitialize
    {
        /// <summary>
        /// The control's own Text is not tied to this combo box, unlike Telerik's RadDropDownList,
        /// whose Text gives the selected item's text.
        /// </summary>
        private readonly ComboBox _comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly List<RadListDataItem> _items = new List<RadListDataItem>();
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;
        private int _position = -1;
        private bool _filling;

        public RadDropDownList()
        {
            Controls.Add(_comboBox);
            _comboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (!_filling)
                {
                    SetPosition(_comboBox.SelectedIndex);
                }
            };
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public RadDropDownStyle DropDownStyle
        {
            // The combo box starts as DropDownList, so the default here is DropDownList, unlike
            // Telerik's, which defaults to DropDown.
            get => _comboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => _comboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                _items.Clear();
                if (value != null)
                {
                    _items.AddRange(ListBindingHelper.GetList(value) is IEnumerable list
                        ? list.Cast<object>().Select(item => new RadListDataItem(this, item))
                        : Enumerable.Empty<RadListDataItem>());
                }
                int oldPosition = _position;
                _position = _items.Count > 0 ? 0 : -1;
                FillComboBox();
                if (_position != oldPosition)
                {
                    OnPositionChanged();
                }
            }
        }

        public string DisplayMember
        {
            get => _displayMember;
            set
            {
                _displayMember = value ?? string.Empty;
                FillComboBox();
            }
        }

        public string ValueMember
        {
            get => _valueMember;
            set => _valueMember = value ?? string.Empty;
        }

        /// <summary>
        /// Items added or removed through this list never reach the combo box in this stub, unlike
        /// Telerik's item collection, which the control shows.
        /// </summary>
        public IList<RadListDataItem> Items => _items;

        public int SelectedIndex
        {
            get => _position;
            set => SetPosition(value);
        }

        public RadListDataItem SelectedItem => _position >= 0 ? _items[_position] : null;

        public object SelectedValue
        {
            get => SelectedItem?.Value;
            set => SetPosition(_items.FindIndex(item => Equals(item.Value, value)));
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal static object Member(object item, string member)
        {
            return string.IsNullOrEmpty(member) || item == null ? item : TypeDescriptor.GetProperties(item)[member]?.GetValue(item);
        }

        private void SetPosition(int position)
        {
            if (position == _position)
            {
                return;
            }

            _position = position;
            _filling = true;
            _comboBox.SelectedIndex = position;
            _filling = false;
            OnPositionChanged();
        }

        private void OnPositionChanged()
        {
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(_position));
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        // Refills the combo box from the items (their texts follow DisplayMember) and shows the position.
        private void FillComboBox()
        {
            _filling = true;
            try
            {
                _comboBox.BeginUpdate();
                _comboBox.Items.Clear();
                _comboBox.Items.AddRange(_items.ToArray());
                _comboBox.SelectedIndex = _position;
                _comboBox.EndUpdate();
            }
            finally
            {
                _filling = false;
            }
        }
    }
}
