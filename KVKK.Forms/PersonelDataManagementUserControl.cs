/*
 * Lets a user pick an employee and then list, add, update and delete that employee's personal-data
 * permission records in a Telerik grid. SetSelectedEmployee stores the chosen employee in
 * _selectedEmployee, and every reload reads it to fetch that employee's records from the business
 * layer. Each rebind is followed by SetGridColumnsAndRows, which hides, renames, sizes and locks
 * the bound columns by position. Rows whose IsAnonymous value is true get a disabled update
 * button, and their checkbox is forced back to false.
 */
using KVKK.Business.Interfaces.Permission;
using KVKK.Business.Permission;
using KVKK.Helpers;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KVKK.Objects.Domain.Employee;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace KVKK.Forms
{
    public partial class PersonelDataManagementUserControl : BaseUserControl
    {
        /// <summary>
        /// The text after the colon is the format, including its leading space, so each formatted
        /// date starts with a space.
        /// </summary>
        private const string DateFormatText = "{0: dd/MM/yyyy}";
        private const string WarningText = "Uyarı";

        private readonly IPermissionBusiness _permissionBusiness;
        private EmployeeLookupDTO _selectedEmployee;

        public PersonelDataManagementUserControl()
        {
            InitializeComponent();
            // The business object is created here rather than passed in, and every load, delete
            // and reload in this control goes through it.
            _permissionBusiness = new PermissionBusiness();
        }

        private void PersonelDataManagementUserControl_Load(object sender, EventArgs e)
        {
            // An empty PermissionDTO list is bound on load so the grid has the DTO's columns
            // before any employee is chosen, letting SetGridColumnsAndRows find the positions it
            // sets up.
            radGridPermissionRecord.DataSource = new System.Collections.Generic.List<PermissionDTO>();
            SetGridColumnsAndRows();
        }

        /// <summary>
        /// Columns are addressed by index: 0 and 1 are the checkbox and update columns added in the
        /// designer, so 2 through 20 are the bound PermissionDTO properties in their generated
        /// order. Adding a designer column or reordering the DTO's properties shifts every index
        /// here.
        /// </summary>
        public void SetGridColumnsAndRows()
        {
            GridFilterHelper.SetDateTimeColumnFilterFormat(radGridPermissionRecord);

            radGridPermissionRecord.Columns[2].IsVisible = false;
            radGridPermissionRecord.Columns[3].IsVisible = false;

            radGridPermissionRecord.Columns[4].HeaderText = "Adı Soyadı";
            radGridPermissionRecord.Columns[5].IsVisible = false;
            radGridPermissionRecord.Columns[6].IsVisible = false;

            radGridPermissionRecord.Columns[7].HeaderText = "Kategori";
            radGridPermissionRecord.Columns[8].HeaderText = "Kişisel Veri Alanı";
            radGridPermissionRecord.Columns[9].HeaderText = "Kişisel Veri İzni";

            radGridPermissionRecord.Columns[10].HeaderText = "İzin Başlangıç Tarihi";
            radGridPermissionRecord.Columns[10].FormatString = DateFormatText;

            radGridPermissionRecord.Columns[11].HeaderText = "İzin Bitiş Tarihi";
            radGridPermissionRecord.Columns[11].FormatString = DateFormatText;

            radGridPermissionRecord.Columns[12].HeaderText = "İzin İptal Tarihi";
            radGridPermissionRecord.Columns[12].FormatString = DateFormatText;

            radGridPermissionRecord.Columns[13].HeaderText = "Açıklama";
            radGridPermissionRecord.Columns[14].HeaderText = "İşlem Yapan";
            radGridPermissionRecord.Columns[15].HeaderText = "İşlem Tarihi";
            radGridPermissionRecord.Columns[15].FormatString = DateFormatText;

            radGridPermissionRecord.Columns[16].IsVisible = false;
            radGridPermissionRecord.Columns[17].IsVisible = false;

            radGridPermissionRecord.Columns[18].HeaderText = "Anonimleşti";
            radGridPermissionRecord.Columns[19].HeaderText = "Anonimleşme Tarihi";
            radGridPermissionRecord.Columns[19].FormatString = DateFormatText;
            radGridPermissionRecord.Columns[20].IsVisible = false;

            radGridPermissionRecord.Columns[4].Width = 150;
            radGridPermissionRecord.Columns[7].Width = 100;
            radGridPermissionRecord.Columns[8].Width = 100;
            radGridPermissionRecord.Columns[9].Width = 100;
            radGridPermissionRecord.Columns[10].Width = 130;
            radGridPermissionRecord.Columns[11].Width = 130;
            radGridPermissionRecord.Columns[12].Width = 130;
            radGridPermissionRecord.Columns[13].Width = 100;
            radGridPermissionRecord.Columns[14].Width = 100;
            radGridPermissionRecord.Columns[15].Width = 130;
            radGridPermissionRecord.Columns[18].Width = 100;
            radGridPermissionRecord.Columns[19].Width = 130;

            // Only the shown data columns are made read-only, so the checkbox column stays the one
            // column the user can edit.
            radGridPermissionRecord.Columns[4].ReadOnly = true;
            radGridPermissionRecord.Columns[7].ReadOnly = true;
            radGridPermissionRecord.Columns[8].ReadOnly = true;
            radGridPermissionRecord.Columns[9].ReadOnly = true;
            radGridPermissionRecord.Columns[10].ReadOnly = true;
            radGridPermissionRecord.Columns[11].ReadOnly = true;
            radGridPermissionRecord.Columns[12].ReadOnly = true;
            radGridPermissionRecord.Columns[13].ReadOnly = true;
            radGridPermissionRecord.Columns[14].ReadOnly = true;
            radGridPermissionRecord.Columns[15].ReadOnly = true;
            radGridPermissionRecord.Columns[18].ReadOnly = true;
            radGridPermissionRecord.Columns[19].ReadOnly = true;
        }

        private void deletePermissionRecordButton_Click(object sender, EventArgs e)
        {
            // Records whether any row was checked, so the end of the method either reloads the
            // grid or warns that nothing was selected.
            bool isChecked = false;
            var confirmResult = MessageBoxHelper.ShowConfirmation(this, "Seçili kayıtları silmek istediğinize emin misiniz ?", string.Empty);
            if (confirmResult == DialogResult.Yes)
            {
                foreach (var row in radGridPermissionRecord.Rows)
                {
                    // A checkbox cell that was never set can hold null, so the value is tested for
                    // null before the cast to bool.
                    if (row.Cells["checkBoxColumn"].Value != null && (bool)row.Cells["checkBoxColumn"].Value)
                    {
                        isChecked = true;
                        // Rows are deleted one by one inside the loop, and the grid is only
                        // rebound after it ends, so the row collection does not change while it is
                        // being enumerated.
                        _permissionBusiness.Delete((PermissionDTO)row.DataBoundItem);
                    }
                }
                if (isChecked)
                {
                    RefreshGridDataSource();
                }
                else
                {
                    MessageBoxHelper.ShowInfo(this, "Silme işlemi için en az bir kayıt seçilmeli.", WarningText);
                }
            }
        }

        private void radButtonAddPermission_Click(object sender, EventArgs e)
        {
            if (IsEmployeeSelectionCompleted())
            {
                // ShowDialog blocks until the form closes; a modal form is not disposed on close,
                // hence the explicit Dispose before the grid is reloaded to show any added record.
                var addForm = new AddPermissionForm(_selectedEmployee);
                addForm.ShowDialog();
                addForm.Dispose();
                RefreshGridDataSource();
            }
        }

        public void RefreshGridDataSource()
        {
            // This expects _selectedEmployee to be set. The add and update paths call it only
            // after an employee has been chosen. As in the list button, the column setup is
            // applied again after rebinding.
            radGridPermissionRecord.DataSource = _permissionBusiness.GetByEmployeeId(_selectedEmployee.EmployeeId);
            SetGridColumnsAndRows();
        }

        private void radButtonEmployeeLookup_Click(object sender, EventArgs e)
        {
            var lookupForm = new EmployeeLookupForm(LookupSenderTypeEnum.PersonelDataManagement);
            // ShowDialog blocks until the lookup closes, and the owner link is removed and the
            // form released afterwards.
            var parentForm = this.FindForm();
            lookupForm.Owner = parentForm;
            lookupForm.ShowDialog();
            parentForm.RemoveOwnedForm(lookupForm);
            lookupForm.Dispose();
        }

        /// <summary>
        /// Only stores the employee and shows the name; the grid is not reloaded until the list
        /// button is pressed. A null argument throws when the name is read.
        /// </summary>
        public void SetSelectedEmployee(EmployeeLookupDTO employee)
        {
            _selectedEmployee = employee;
            radLabelSelectedEmployee.Text = employee.EmployeeNameSurname;
        }

        private void listPermissionRecordsButton_Click(object sender, EventArgs e)
        {
            if (IsEmployeeSelectionCompleted())
            {
                radGridPermissionRecord.DataSource = _permissionBusiness.GetByEmployeeId(_selectedEmployee.EmployeeId);
                SetGridColumnsAndRows();
            }
        }

        /// <summary>
        /// Guard used by the add and list buttons: it fails, with an info box, when no employee is
        /// set or the EmployeeId is null or empty.
        /// </summary>
        private bool IsEmployeeSelectionCompleted()
        {
            if (_selectedEmployee == null || string.IsNullOrEmpty(_selectedEmployee.EmployeeId))
            {
                RadMessageBox.Show(this, "Devam etmek için özlük seçimi yapınız.", WarningText,
                    MessageBoxButtons.OK, RadMessageIcon.Info, MessageBoxDefaultButton.Button2, RightToLeft.No);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the update form for one permission id and reloads the employee's records after it
        /// closes so the edit appears in the grid.
        /// </summary>
        private void ShowUpdatePermissionForm(int permissionId)
        {
            var updateForm = new UpdatePermissionForm(permissionId);
            updateForm.ShowDialog();
            updateForm.Dispose();
            RefreshGridDataSource();
        }

        /// <summary>
        /// Telerik reuses cell elements while scrolling, so Enabled is set in both branches;
        /// setting it only to false would leave a recycled element disabled for a later row.
        /// </summary>
        private void radGridPermissionRecord_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            var itemAsCommandCellElement = e.CellElement as GridCommandCellElement;
            if (itemAsCommandCellElement != null && itemAsCommandCellElement.Data.Name == "updateColumn")
            {
                // For example, a row whose IsAnonymous value converts to true gets its update
                // button disabled, and cell 0, the checkbox column, is also made read-only.
                bool isAnonymous = itemAsCommandCellElement.RowInfo.Cells["IsAnonymous"].Value.ToBool();
                if (isAnonymous)
                {
                    itemAsCommandCellElement.RowInfo.Cells[0].ReadOnly = true;
                    e.CellElement.Enabled = false;
                }
                else
                {
                    e.CellElement.Enabled = true;
                }
            }
        }

        private void radGridPermissionRecord_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // The sender here is the clicked command cell element, and its column name tells the
            // update column apart from other command columns.
            GridCommandCellElement button = (GridCommandCellElement)sender;
            if (button.ColumnInfo.Name == "updateColumn")
            {
                // The Id cell of the clicked row is converted with ToInt and passed to the update
                // form.
                int permissionId = button.RowInfo.Cells["Id"].Value.ToInt();
                ShowUpdatePermissionForm(permissionId);
            }
        }

        private void radGridPermissionRecord_ValueChanged(object sender, EventArgs e)
        {
            // The sender is the editor, so the changed cell is the grid's current cell.
            var cell = radGridPermissionRecord.CurrentCell;
            if (cell != null)
            {
                // IsAnonymous is read for whichever cell is current, before checking which column
                // it belongs to.
                bool isAnonymous = cell.RowInfo.Cells["IsAnonymous"].Value.ToBool();
                if (cell != null && cell.ColumnInfo.Name == "checkBoxColumn" && isAnonymous)
                {
                    // Checking the box on an anonymized row is undone right away, so the delete
                    // loop never finds such a row checked.
                    cell.Value = false;
                }
            }
        }
    }
}
