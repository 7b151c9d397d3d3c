using System;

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

        private void radButtonConfiguration_Click(object sender, EventArgs e)
        {
            new ConfigurationForm(false).ShowDialog(this);
        }
    }
}
