namespace KVKK.Forms
{
    partial class PermissionForm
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
            this.radLabelEmployee = new Telerik.WinControls.UI.RadLabel();
            this.radLabelModel = new Telerik.WinControls.UI.RadLabel();
            this.radLabelStartDate = new Telerik.WinControls.UI.RadLabel();
            this.radLabelEndDate = new Telerik.WinControls.UI.RadLabel();
            this.radLabelCancelDate = new Telerik.WinControls.UI.RadLabel();
            this.radLabelDescription = new Telerik.WinControls.UI.RadLabel();
            this.radLabelSelectedEmployee = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownListModel = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabelModelValue = new Telerik.WinControls.UI.RadLabel();
            this.radCheckBoxPermission = new Telerik.WinControls.UI.RadCheckBox();
            this.radTextBoxDescription = new Telerik.WinControls.UI.RadTextBox();
            this.radButtonSave = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerCancelDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelCancelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSelectedEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModelValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabelEmployee
            // 
            this.radLabelEmployee.Location = new System.Drawing.Point(15, 17);
            this.radLabelEmployee.Text = "Adı Soyadı :";
            this.radLabelEmployee.Name = "radLabelEmployee";
            this.radLabelEmployee.TabIndex = 0;
            // 
            // radLabelModel
            // 
            this.radLabelModel.Location = new System.Drawing.Point(15, 47);
            this.radLabelModel.Text = "Kişisel Veri Alanı* :";
            this.radLabelModel.Name = "radLabelModel";
            this.radLabelModel.TabIndex = 1;
            // 
            // radLabelStartDate
            // 
            this.radLabelStartDate.Location = new System.Drawing.Point(15, 112);
            this.radLabelStartDate.Text = "İzin Başlangıç Tarihi* :";
            this.radLabelStartDate.Name = "radLabelStartDate";
            this.radLabelStartDate.TabIndex = 2;
            // 
            // radLabelEndDate
            // 
            this.radLabelEndDate.Location = new System.Drawing.Point(15, 142);
            this.radLabelEndDate.Text = "İzin Bitiş Tarihi :";
            this.radLabelEndDate.Name = "radLabelEndDate";
            this.radLabelEndDate.TabIndex = 3;
            // 
            // radLabelCancelDate
            // 
            this.radLabelCancelDate.Location = new System.Drawing.Point(15, 172);
            this.radLabelCancelDate.Text = "İzin İptal Tarihi :";
            this.radLabelCancelDate.Name = "radLabelCancelDate";
            this.radLabelCancelDate.TabIndex = 4;
            // 
            // radLabelDescription
            // 
            this.radLabelDescription.Location = new System.Drawing.Point(15, 202);
            this.radLabelDescription.Text = "Açıklama :";
            this.radLabelDescription.Name = "radLabelDescription";
            this.radLabelDescription.TabIndex = 5;
            // 
            // radLabelSelectedEmployee
            // 
            this.radLabelSelectedEmployee.Location = new System.Drawing.Point(150, 17);
            this.radLabelSelectedEmployee.Name = "radLabelSelectedEmployee";
            this.radLabelSelectedEmployee.TabIndex = 6;
            // 
            // radDropDownListModel
            // 
            this.radDropDownListModel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListModel.Location = new System.Drawing.Point(150, 45);
            this.radDropDownListModel.Name = "radDropDownListModel";
            this.radDropDownListModel.Size = new System.Drawing.Size(250, 20);
            this.radDropDownListModel.TabIndex = 20;
            // 
            // radLabelModelValue
            // 
            this.radLabelModelValue.Location = new System.Drawing.Point(150, 47);
            this.radLabelModelValue.Name = "radLabelModelValue";
            this.radLabelModelValue.TabIndex = 21;
            // 
            // radCheckBoxPermission
            // 
            this.radCheckBoxPermission.Location = new System.Drawing.Point(150, 80);
            this.radCheckBoxPermission.Size = new System.Drawing.Size(200, 18);
            this.radCheckBoxPermission.Text = "Kişisel Veri İzni Var";
            this.radCheckBoxPermission.Name = "radCheckBoxPermission";
            this.radCheckBoxPermission.TabIndex = 7;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(150, 110);
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.TabIndex = 8;
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(150, 140);
            this.dateTimePickerEndDate.ShowCheckBox = true;
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.TabIndex = 9;
            // 
            // dateTimePickerCancelDate
            // 
            this.dateTimePickerCancelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCancelDate.Location = new System.Drawing.Point(150, 170);
            this.dateTimePickerCancelDate.ShowCheckBox = true;
            this.dateTimePickerCancelDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerCancelDate.Name = "dateTimePickerCancelDate";
            this.dateTimePickerCancelDate.TabIndex = 10;
            // 
            // radTextBoxDescription
            // 
            this.radTextBoxDescription.Location = new System.Drawing.Point(150, 200);
            this.radTextBoxDescription.Size = new System.Drawing.Size(250, 20);
            this.radTextBoxDescription.Name = "radTextBoxDescription";
            this.radTextBoxDescription.TabIndex = 11;
            // 
            // radButtonSave
            // 
            this.radButtonSave.Location = new System.Drawing.Point(150, 245);
            this.radButtonSave.Size = new System.Drawing.Size(110, 24);
            this.radButtonSave.Text = "Kaydet";
            this.radButtonSave.Click += new System.EventHandler(this.radButtonSave_Click);
            this.radButtonSave.Name = "radButtonSave";
            this.radButtonSave.TabIndex = 12;
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Location = new System.Drawing.Point(270, 245);
            this.radButtonCancel.Size = new System.Drawing.Size(110, 24);
            this.radButtonCancel.Text = "Vazgeç";
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.TabIndex = 13;
            // 
            // PermissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 290);
            this.Controls.Add(this.radLabelEmployee);
            this.Controls.Add(this.radLabelModel);
            this.Controls.Add(this.radLabelStartDate);
            this.Controls.Add(this.radLabelEndDate);
            this.Controls.Add(this.radLabelCancelDate);
            this.Controls.Add(this.radLabelDescription);
            this.Controls.Add(this.radLabelSelectedEmployee);
            this.Controls.Add(this.radDropDownListModel);
            this.Controls.Add(this.radLabelModelValue);
            this.Controls.Add(this.radCheckBoxPermission);
            this.Controls.Add(this.radTextBoxDescription);
            this.Controls.Add(this.radButtonSave);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.dateTimePickerEndDate);
            this.Controls.Add(this.dateTimePickerCancelDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PermissionForm";
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelCancelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSelectedEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelModelValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabelEmployee;
        private Telerik.WinControls.UI.RadLabel radLabelModel;
        private Telerik.WinControls.UI.RadLabel radLabelStartDate;
        private Telerik.WinControls.UI.RadLabel radLabelEndDate;
        private Telerik.WinControls.UI.RadLabel radLabelCancelDate;
        private Telerik.WinControls.UI.RadLabel radLabelDescription;
        private Telerik.WinControls.UI.RadLabel radLabelSelectedEmployee;
        protected Telerik.WinControls.UI.RadDropDownList radDropDownListModel;
        protected Telerik.WinControls.UI.RadLabel radLabelModelValue;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxPermission;
        private Telerik.WinControls.UI.RadTextBox radTextBoxDescription;
        private Telerik.WinControls.UI.RadButton radButtonSave;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerCancelDate;
    }
}
