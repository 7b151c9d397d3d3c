using System;
using System.Windows.Forms;

namespace KVKK.Forms
{
    /// <summary>
    /// The main window: the personal-data permission screen, and the configuration screen on demand.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The permission screen starts afresh after the configuration screen, as on start: its
        /// employee and rows may belong to the database that was configured before.
        /// </summary>
        private void radButtonConfiguration_Click(object sender, EventArgs e)
        {
            new ConfigurationForm(false).ShowDialog(this);
            personelDataManagementUserControl.Dispose();
            personelDataManagementUserControl = new PersonelDataManagementUserControl { Dock = DockStyle.Fill, Name = "personelDataManagementUserControl", TabIndex = 0 };
            Controls.Add(personelDataManagementUserControl);
        }
    }
}
