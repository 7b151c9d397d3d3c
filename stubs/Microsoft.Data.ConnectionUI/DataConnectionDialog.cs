// Stand-in for Microsoft.Data.ConnectionUI's DataConnectionDialog, DataSource and DataProvider. A plain
// stand-in built on System.Windows.Forms: a dialog with server, database, user and password fields that
// reads the given connection string and writes a SQL Server connection string.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataProvider
    {
        public static readonly DataProvider SqlDataProvider = new DataProvider("System.Data.SqlClient");

        public DataProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>A kind of data source; the static ones are singletons, compared by reference.</summary>
    public class DataSource
    {
        public static readonly DataSource SqlDataSource = new DataSource("MicrosoftSqlServer", DataProvider.SqlDataProvider);

        public static readonly DataSource OracleDataSource = new DataSource("Oracle");

        public DataSource(string name, params DataProvider[] providers)
        {
            Name = name;
            Providers = new List<DataProvider>(providers);
        }

        public string Name { get; }

        public ICollection<DataProvider> Providers { get; }
    }

    public class DataConnectionDialog : Form
    {
        private readonly TextBox _server = new TextBox { Name = "server" };
        private readonly TextBox _database = new TextBox { Name = "database" };
        private readonly TextBox _user = new TextBox { Name = "user" };
        private readonly TextBox _password = new TextBox { Name = "password", UseSystemPasswordChar = true };

        public DataConnectionDialog()
        {
            Text = "Bağlantı";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(330, 170);
            var fields = new[] { ("Sunucu", _server), ("Veritabanı", _database), ("Kullanıcı", _user), ("Şifre", _password) };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = fields[i].Item1, Location = new Point(10, 13 + i * 30), AutoSize = true });
                fields[i].Item2.SetBounds(100, 10 + i * 30, 220, 20);
                Controls.Add(fields[i].Item2);
            }
            var ok = new Button { Name = "ok", Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(164, 135) };
            var cancel = new Button { Name = "cancel", Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(245, 135) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public ICollection<DataSource> DataSources { get; } = new List<DataSource>();

        public DataSource UnspecifiedDataSource { get; } = new DataSource("Unspecified");

        public DataSource SelectedDataSource { get; set; }

        public DataProvider SelectedDataProvider { get; set; }

        public string ConnectionString { get; set; } = string.Empty;

        /// <summary>Shows the dialog with the fields read from ConnectionString; OK writes them back into it.</summary>
        public static DialogResult Show(DataConnectionDialog dialog)
        {
            // This stub ignores DataSources, SelectedDataSource and SelectedDataProvider and reads
            // and writes only SQL Server connection strings with four fields, unlike the library's
            // dialog, which lets the user pick the source and provider and edits that provider's
            // own properties.
            var builder = new SqlConnectionStringBuilder(dialog.ConnectionString ?? string.Empty);
            dialog._server.Text = builder.DataSource;
            dialog._database.Text = builder.InitialCatalog;
            dialog._user.Text = builder.UserID;
            dialog._password.Text = builder.Password;

            var result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                builder.DataSource = dialog._server.Text;
                builder.InitialCatalog = dialog._database.Text;
                // Without a user name the connection signs in with the Windows account.
                builder.Remove("User ID");
                builder.Remove("Password");
                builder.Remove("Integrated Security");
                if (dialog._user.Text.Length == 0)
                {
                    builder.IntegratedSecurity = true;
                }
                else
                {
                    builder.UserID = dialog._user.Text;
                    builder.Password = dialog._password.Text;
                }
                dialog.ConnectionString = builder.ConnectionString;
            }
            return result;
        }
    }
}
