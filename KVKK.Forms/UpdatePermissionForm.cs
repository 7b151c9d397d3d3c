using KVKK.Objects.Domain.Permission;

namespace KVKK.Forms
{
    /// <summary>
    /// Changes the flag, dates and description of a permission; its employee and field stay.
    /// </summary>
    public partial class UpdatePermissionForm : PermissionForm
    {
        private readonly PermissionDTO _permission;

        public UpdatePermissionForm(int permissionId)
        {
            InitializeComponent();
            _permission = _permissionBusiness.GetById(permissionId);
            radLabelModelValue.Text = _permission.Category + " - " + _permission.ModelName;
            ShowPermission(_permission);
        }

        protected override bool SavePermission()
        {
            ReadPermission(_permission);
            _permissionBusiness.Update(_permission);
            return true;
        }
    }
}
