namespace KVKK.Forms
{
    partial class AddPermissionForm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // radLabelModelValue
            // 
            this.radLabelModelValue.Visible = false;
            // 
            // AddPermissionForm
            // 
            this.Name = "AddPermissionForm";
            this.Text = "Kişisel Veri İzni Ekle";
            this.ResumeLayout(false);
        }
    }
}
