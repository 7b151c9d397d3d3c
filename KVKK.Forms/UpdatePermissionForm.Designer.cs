namespace KVKK.Forms
{
    partial class UpdatePermissionForm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // radDropDownListModel
            // 
            this.radDropDownListModel.Visible = false;
            // 
            // UpdatePermissionForm
            // 
            this.Name = "UpdatePermissionForm";
            this.Text = "Kişisel Veri İzni Güncelle";
            this.ResumeLayout(false);
        }
    }
}
