/*
 * Base dialog for showing and editing one permission record. ShowPermission copies a PermissionDTO
 * into the controls, and ReadPermission copies the edited values back. The Save button calls the
 * overridable SavePermission and closes the window only when it returns true. An optional date
 * maps to its picker's checkbox: ticked for a value, unticked for null. Every date read back keeps
 * only its date part. Derived forms set the record's identity fields and make the business call;
 * this base only holds the business object they share.
 */
using KVKK.Business.Interfaces.Permission;
using KVKK.Business.Permission;
using KVKK.Objects.Domain.Permission;
using System;
using System.Windows.Forms;

namespace KVKK.Forms
{
    /// <summary>
    /// The fields shared by the add and update windows: the employee, the permission flag, its
    /// dates and description. The end and cancel dates are optional (their box unticked is none).
    /// </summary>
    public partial class PermissionForm : BaseForm
    {
        /// <summary>
        /// One business object per window, used by derived forms when they save.
        /// </summary>
        protected readonly IPermissionBusiness _permissionBusiness = new PermissionBusiness();

        public PermissionForm()
        {
            InitializeComponent();
        }

        protected void ShowPermission(PermissionDTO permission)
        {
            radLabelSelectedEmployee.Text = permission.EmployeeNameSurname;
            radCheckBoxPermission.Checked = permission.HasPermission;
            // The start date has no checkbox on its picker, so a value is always set here.
            dateTimePickerStartDate.Value = permission.PermissionStartDate;
            SetDate(dateTimePickerEndDate, permission.PermissionEndDate);
            SetDate(dateTimePickerCancelDate, permission.PermissionCancelDate);
            radTextBoxDescription.Text = permission.Description;
        }

        protected void ReadPermission(PermissionDTO permission)
        {
            permission.HasPermission = radCheckBoxPermission.Checked;
            // Date drops the time part, so a picked value of 14:30 on a day is stored as midnight
            // of that day.
            permission.PermissionStartDate = dateTimePickerStartDate.Value.Date;
            permission.PermissionEndDate = GetDate(dateTimePickerEndDate);
            permission.PermissionCancelDate = GetDate(dateTimePickerCancelDate);
            permission.Description = radTextBoxDescription.Text;
        }

        /// <summary>
        /// Saves the shown permission; false keeps the window open.
        /// </summary>
        protected virtual bool SavePermission()
        {
            // The base saves nothing and lets the window close. Derived forms override this.
            return true;
        }

        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            // With no value, the picker keeps its current date but is unticked, which GetDate
            // reads back as null.
            if (value.HasValue)
            {
                picker.Value = value.Value;
            }
            picker.Checked = value.HasValue;
        }

        private static DateTime? GetDate(DateTimePicker picker)
        {
            // An unticked picker means no date, whatever date it still shows.
            return picker.Checked ? picker.Value.Date : (DateTime?)null;
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            // A false result, such as a failed check or a duplicate, leaves the window open with
            // its input intact.
            if (SavePermission())
            {
                Close();
            }
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
