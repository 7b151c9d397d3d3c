namespace KVKK.Forms
{
    partial class AddPermissionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radDropDownListModel = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownListModel
            // 
            this.radDropDownListModel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListModel.Location = new System.Drawing.Point(150, 45);
            this.radDropDownListModel.Name = "radDropDownListModel";
            this.radDropDownListModel.Size = new System.Drawing.Size(250, 20);
            this.radDropDownListModel.TabIndex = 20;
            // 
            // AddPermissionForm
            // 
            this.Controls.Add(this.radDropDownListModel);
            this.Name = "AddPermissionForm";
            this.Text = "Kişisel Veri İzni Ekle";
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadDropDownList radDropDownListModel;
    }
}
