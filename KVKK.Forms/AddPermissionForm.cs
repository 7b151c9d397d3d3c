/*
 * Lets the user pick a catalogue field for a given employee and adds a new permission record for
 * it, reusing the shared fields of PermissionForm. The constructor fills the field list and shows
 * defaults. SavePermission, called by the base Save button, checks the choice, copies the edited
 * fields into a new PermissionDTO and asks the business layer to add it.
 */
using KVKK.Helpers;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.Permission;
using System;
using System.Linq;

namespace KVKK.Forms
{
    /// <summary>
    /// Adds a permission of the employee for a personal-data field of the catalogue.
    /// </summary>
    public partial class AddPermissionForm : PermissionForm
    {
        /// <summary>
        /// The employee passed in by the caller. Its id goes into each record this window adds.
        /// </summary>
        private readonly EmployeeLookupDTO _employee;

        public AddPermissionForm(EmployeeLookupDTO employee)
        {
            InitializeComponent();
            _employee = employee;

            // The same field name can stand in several categories, so both are shown.
            radDropDownListModel.DataSource = ModelCatalogRepository.Model
                .Select(model => new { Text = model.Category + " - " + model.ColumnNameDisplay, model.Id }).ToList();
            radDropDownListModel.DisplayMember = "Text";
            radDropDownListModel.ValueMember = "Id";

            // Defaults for a new record: permission granted, starting today. End and cancel dates
            // are left unset, so their pickers start unticked.
            ShowPermission(new PermissionDTO { EmployeeNameSurname = employee.EmployeeNameSurname, HasPermission = true, PermissionStartDate = DateTime.Today });
        }

        protected override bool SavePermission()
        {
            // Nothing is selected, for example when the catalogue is empty. The user is warned and
            // the window stays open.
            if (radDropDownListModel.SelectedItem == null)
            {
                MessageBoxHelper.ShowWarning(this, "Lütfen kişisel veri alanı seçiniz.");
                return false;
            }

            // SelectedValue is the catalogue Id, because ValueMember is set to "Id" above.
            var permission = new PermissionDTO { EmployeeId = _employee.EmployeeId, ModelId = (int)radDropDownListModel.SelectedValue };
            ReadPermission(permission);
            // A false result from Add is shown as an existing record for this employee and field.
            // Returning false keeps the window open.
            if (!_permissionBusiness.Add(permission))
            {
                MessageBoxHelper.ShowWarning(this, "Personelin bu kişisel veri alanı için izin kaydı zaten var.");
                return false;
            }
            return true;
        }
    }
}
