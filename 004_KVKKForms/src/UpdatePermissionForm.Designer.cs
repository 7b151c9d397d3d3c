namespace KVKK.Forms
{
    partial class UpdatePermissionForm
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
            this.radLabelModelValue = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModelValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabelModelValue
            // 
            this.radLabelModelValue.Location = new System.Drawing.Point(150, 47);
            this.radLabelModelValue.Name = "radLabelModelValue";
            this.radLabelModelValue.TabIndex = 20;
            // 
            // UpdatePermissionForm
            // 
            this.Controls.Add(this.radLabelModelValue);
            this.Name = "UpdatePermissionForm";
            this.Text = "Kişisel Veri İzni Güncelle";
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModelValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel radLabelModelValue;
    }
}
