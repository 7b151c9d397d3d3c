/*
 * Shows the employee list from the permission business layer in a grid, with a select button on
 * each row. Clicking a row's button passes that employee to the permission management screen in
 * the owner window, if the form was opened for that screen, and then closes the form. The sender
 * type given at construction decides where the choice goes. For that sender type, the form must be
 * shown with an owner whose direct controls include that screen.
 */
using KVKK.Business.Interfaces.Permission;
using KVKK.Business.Permission;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Enums;
using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace KVKK.Forms
{
    /// <summary>
    /// Lists the employees; the one chosen is handed to the screen named by the sender type, in
    /// the owner window, and the lookup closes.
    /// </summary>
    public partial class EmployeeLookupForm : BaseForm
    {
        /// <summary>
        /// Which screen opened the lookup. Any other value only closes the window when a row is
        /// chosen.
        /// </summary>
        private readonly LookupSenderTypeEnum _senderType;
        private readonly IPermissionBusiness _permissionBusiness;

        public EmployeeLookupForm(LookupSenderTypeEnum senderType)
        {
            InitializeComponent();
            _senderType = senderType;
            _permissionBusiness = new PermissionBusiness();
        }

        private void EmployeeLookupForm_Load(object sender, EventArgs e)
        {
            // The grid builds its columns from the bound items' properties, so the column names
            // used below must match those property names.
            radGridEmployee.DataSource = _permissionBusiness.GetEmployeeLookupList();
            radGridEmployee.Columns["EmployeeId"].IsVisible = false;
            radGridEmployee.Columns["EmployeeNameSurname"].HeaderText = "Adı Soyadı";
            radGridEmployee.Columns["EmployeeNameSurname"].Width = 150;
            radGridEmployee.Columns["RegistrationId"].HeaderText = "Sicil No";
            radGridEmployee.Columns["CompanyCode"].HeaderText = "Şirket";
            radGridEmployee.Columns["InDate"].HeaderText = "Giriş Tarihi";
            // Both date columns show day, month and year without the time.
            radGridEmployee.Columns["InDate"].FormatString = "{0: dd/MM/yyyy}";
            radGridEmployee.Columns["OutDate"].HeaderText = "Çıkış Tarihi";
            radGridEmployee.Columns["OutDate"].FormatString = "{0: dd/MM/yyyy}";
            radGridEmployee.Columns["IsActive"].HeaderText = "Aktif";
        }

        private void radGridEmployee_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // The sender is the clicked command cell. Its row's bound item is one of the
            // EmployeeLookupDTO objects bound at load.
            var employee = (EmployeeLookupDTO)((GridCommandCellElement)sender).RowInfo.DataBoundItem;
            if (_senderType == LookupSenderTypeEnum.PersonelDataManagement)
            {
                // Takes the first control of that type among the owner's direct children. First
                // throws if there is none.
                Owner.Controls.OfType<PersonelDataManagementUserControl>().First().SetSelectedEmployee(employee);
            }
            Close();
        }
    }
}
