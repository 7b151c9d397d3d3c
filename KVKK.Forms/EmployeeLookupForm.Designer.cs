namespace KVKK.Forms
{
    partial class EmployeeLookupForm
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
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            this.radGridEmployee = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridEmployee
            // 
            this.radGridEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridEmployee.MasterTemplate.AllowAddNewRow = false;
            this.radGridEmployee.MasterTemplate.AllowDeleteRow = false;
            gridViewCommandColumn1.DefaultText = "Seç";
            gridViewCommandColumn1.HeaderText = "";
            gridViewCommandColumn1.Name = "selectColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 50;
            this.radGridEmployee.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCommandColumn1});
            this.radGridEmployee.Name = "radGridEmployee";
            this.radGridEmployee.TabIndex = 0;
            this.radGridEmployee.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridEmployee_CommandCellClick);
            // 
            // EmployeeLookupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.radGridEmployee);
            this.Name = "EmployeeLookupForm";
            this.Text = "Özlük Seçimi";
            this.Load += new System.EventHandler(this.EmployeeLookupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView radGridEmployee;
    }
}
