namespace KVKK.Forms
{
    partial class MainForm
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
            this.radButtonConfiguration = new Telerik.WinControls.UI.RadButton();
            this.personelDataManagementUserControl = new KVKK.Forms.PersonelDataManagementUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonConfiguration
            // 
            this.radButtonConfiguration.Location = new System.Drawing.Point(890, 8);
            this.radButtonConfiguration.Name = "radButtonConfiguration";
            this.radButtonConfiguration.Size = new System.Drawing.Size(110, 24);
            this.radButtonConfiguration.TabIndex = 1;
            this.radButtonConfiguration.Text = "Konfigürasyon";
            this.radButtonConfiguration.Click += new System.EventHandler(this.radButtonConfiguration_Click);
            // 
            // personelDataManagementUserControl
            // 
            this.personelDataManagementUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personelDataManagementUserControl.Name = "personelDataManagementUserControl";
            this.personelDataManagementUserControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 512);
            this.Controls.Add(this.radButtonConfiguration);
            this.Controls.Add(this.personelDataManagementUserControl);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kişisel Veri İzin Yönetimi";
            ((System.ComponentModel.ISupportInitialize)(this.radButtonConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadButton radButtonConfiguration;
        private KVKK.Forms.PersonelDataManagementUserControl personelDataManagementUserControl;
    }
}
