/*
 * Collects a product type, a database connection and, for Payroll, a work area, then writes them
 * to the app settings and a setup XML file and reruns the application's configuration steps. The
 * connection string sits in dbTextBox only in its EncryptPassword form and is decrypted each time
 * it is used: to prefill the connection dialog, to test the connection on save, and to read work
 * areas. The work-area list is shown only for Payroll and is refilled from the database when
 * Payroll is selected or a new connection is chosen. When the form is opened as the initial form,
 * closing it without a successful save exits the application.
 */
using KVKK.Business.Common;
using KVKK.Business.Integration;
using KVKK.Business.Interfaces.Common;
using KVKK.Configuration;
using KVKK.DataAccess.Configuration;
using KVKK.Helpers;
using KVKK.Lib.Configuration;
using KVKK.Lib.Extensions;
using KVKK.Lib.Helpers;
using KVKK.Lib.Logger;
using KVKK.Objects.Domain;
using KVKK.Objects.Enums;
using Microsoft.Data.ConnectionUI;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KVKK.Forms
{
    public partial class ConfigurationForm : BaseForm
    {
        /// <summary>
        /// When true, FormClosed exits the application. A successful save clears it before closing,
        /// so only cancelling or closing the window exits.
        /// </summary>
        public bool _isInitial;
        private readonly IWorkAreaBusiness _workAreaBusiness;

        public ConfigurationForm(bool isInitial)
        {
            // Must run before InitializeComponentCustom, which binds data to and hides controls
            // created here.
            InitializeComponent();
            InitializeComponentCustom();
            _isInitial = isInitial;

            _workAreaBusiness = new WorkAreaBusiness();
            FormClosed += ConfigurationForm_FormClosed;
        }

        public ProductTypeEnum SelectedProductType
        {
            get
            {
                // Reads the Value string of the bound item. If parsing fails, result stays at the
                // enum's zero value, so the check below rejects it only when zero is not a defined
                // member. A numeric string outside the defined members is rejected.
                Enum.TryParse(((Objects.Common.SelectListItemDTO)ProductTypeRadDropDown.SelectedItem.DataBoundItem).Value, true, out ProductTypeEnum result);

                if (!Enum.IsDefined(typeof(ProductTypeEnum), result))
                {
                    throw new Exception("Geçersiz ürün tipi seçili");
                }

                return result;
            }
            set
            {
                // Selects by matching value.ToString(), the enum name, against each item's Value,
                // so selection succeeds only when the list's Value strings are names.
                ProductTypeRadDropDown.SelectedValue = value.ToString();
            }
        }

        public string SelectedWorkArea
        {
            // Returns an empty string when nothing is selected, which the save check detects with
            // NotAssigned.
            get => radDropDownListWorkArea.SelectedItem.NotAssigned() ? string.Empty : ((Objects.Common.SelectListItemDTO)radDropDownListWorkArea.SelectedItem.DataBoundItem).Value;
            set => radDropDownListWorkArea.SelectedValue = value.ToString();
        }

        private void InitializeComponentCustom()
        {
            // Both lists start empty. Real items are bound in Load and in
            // RefreshWorkAreaDataSource.
            radDropDownListWorkArea.DataSource = new System.Collections.Generic.List<Objects.Common.SelectListItemDTO>();
            ProductTypeRadDropDown.DataSource = new System.Collections.Generic.List<Objects.Common.SelectListItemDTO>();

            SetComponentVisibilities();
        }

        private void SetComponentVisibilities()
        {
            entegrationCheckBox.Hide();
            databaseTypeRadLabel.Hide();
            // At construction, visibility follows the stored product type. After that, the product
            // dropdown's index-change handler updates it.
            SetWorkAreaVisibility(AppConfiguration.ProductType);
        }

        private void ConfigurationForm_Load(object sender, EventArgs e)
        {
            // The product list must be bound before SetFormValues selects the stored value in it.
            RefreshProductTypeDataSource();

            if(AppConfiguration.IsInitialized)
            {
                SetFormValues();
            }
        }

        private void SetFormValues()
        {
            //ProductType
            SelectedProductType = AppConfiguration.ProductType;

            //DB
            if (!String.IsNullOrEmpty(AppConfiguration.KvkkConnectionString))
            {
                // The box keeps the masked string, and every reader of it calls DecryptPassword
                // first.
                dbTextBox.Text = ConnectionStringHelper.EncryptPassword(AppConfiguration.KvkkConnectionString);
                databaseTypeRadLabel.Text = AppConfiguration.DatabaseTypeInternal.ToString();
            }

            //WorkArea
            if (AppConfiguration.ProductType == ProductTypeEnum.Payroll)
            {
                // The work areas are read through the connection in dbTextBox, so this must come
                // after the box is filled. The stored work area can only be selected after the
                // list is bound.
                RefreshWorkAreaDataSource();
                SelectedWorkArea = AppConfiguration.WorkArea;
            }
        }

        private void ConfigurationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isInitial)
            {
                Application.Exit();
            }
        }

        private void dbRadButton_Click(object sender, EventArgs e)
        {
            var dataConnectionDialog = new DataConnectionDialog();
            // Offers the SQL data source plus the unspecified source restricted to the SQL
            // provider, with SQL preselected.
            dataConnectionDialog.DataSources.Add(DataSource.SqlDataSource);
            dataConnectionDialog.UnspecifiedDataSource.Providers.Add(DataProvider.SqlDataProvider);
            dataConnectionDialog.DataSources.Add(dataConnectionDialog.UnspecifiedDataSource);
            dataConnectionDialog.SelectedDataSource = DataSource.SqlDataSource;
            dataConnectionDialog.SelectedDataProvider = DataProvider.SqlDataProvider;
            // Prefills the dialog with the decrypted current connection. An empty box passes
            // through unchanged.
            dataConnectionDialog.ConnectionString = !String.IsNullOrEmpty(dbTextBox.Text) ? ConnectionStringHelper.DecryptPassword(dbTextBox.Text) : dbTextBox.Text;

            if (DataConnectionDialog.Show(dataConnectionDialog) == DialogResult.OK)
            {
                // Passing the string through SqlConnectionStringBuilder rewrites it in the
                // builder's own keyword form before it is masked.
                string connectionString = new SqlConnectionStringBuilder(dataConnectionDialog.ConnectionString).ConnectionString;
                dbTextBox.Text = ConnectionStringHelper.EncryptPassword(connectionString);

                if (dataConnectionDialog.SelectedDataSource == DataSource.SqlDataSource)
                {
                    // The label holds the enum's number as text, and save writes this text as
                    // databaseType. If neither branch matches, the label keeps its earlier value.
                    databaseTypeRadLabel.Text = ((int)DatabaseTypeEnum.Sql).ToString();
                }
                else if (dataConnectionDialog.SelectedDataSource == DataSource.OracleDataSource)
                {
                    databaseTypeRadLabel.Text = ((int)DatabaseTypeEnum.Oracle).ToString();
                }

                if (SelectedProductType == ProductTypeEnum.Payroll)
                {
                    // A new connection may have different work areas, so the list is reloaded from
                    // it.
                    RefreshWorkAreaDataSource();
                }
            }
        }

        private void saveConfigRadButton_Click(object sender, EventArgs e)
        {
            var connectionString = dbTextBox.Text;

            // Checks run in order: the connection is present, the type is present, the connection
            // opens, then a work area is chosen. The first failure shows a message and leaves
            // everything unsaved.
            if (String.IsNullOrEmpty(connectionString))
            {
                MessageBoxHelper.ShowWarning(this, "Veritabanı bağlantısı boş olamaz.");
                return;
            }

            if (String.IsNullOrEmpty(databaseTypeRadLabel.Text))
            {
                MessageBoxHelper.ShowWarning(this, "Veritabanı tipi boş olamaz.Lütfen veritabanı ayarları ekranından veritabanı tipini seçiniz. ");
                return;
            }

            using (SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionStringHelper.DecryptPassword(connectionString)))
            {
                try
                {
                    // Only checks that the database can be reached. The using block disposes of
                    // the connection right after.
                    sqlConnection.Open();
                }
                catch (Exception)
                {
                    MessageBoxHelper.ShowError(this, "Veritabanı bağlantısı başarısız.");
                    return;
                }
            }

            // Applies only when the list is visible, which happens for Payroll only.
            if (radDropDownListWorkArea.Visible && SelectedWorkArea.NotAssigned())
            {
                MessageBoxHelper.ShowWarning(this, "Lütfen geçerli bir çalışma alanı seçiniz.");
                return;
            }

            try
            {
                // The masked string is stored, both here and in the setup XML below.
                ConfigurationHelper.UpdateConnString("kvkk", connectionString);
                ConfigurationHelper.UpdateAppSetting("databaseType", databaseTypeRadLabel.Text);
                ConfigurationHelper.UpdateAppSetting("productType", ((int)SelectedProductType).ToString());
                ConfigurationHelper.UpdateAppSetting("isHrIntegrated", entegrationCheckBox.Checked.ToString());
                ConfigurationHelper.UpdateAppSetting("workArea", SelectedWorkArea);
                ConfigurationHelper.UpdateSetupSettingsXml(new KVKKSetupSettings()
                {
                    ConnectionString = connectionString,
                    DatabaseType = databaseTypeRadLabel.Text,
                    WorkArea = SelectedWorkArea,
                    ProductType = ((int)SelectedProductType).ToString(),
                    IsHrIntegrated = entegrationCheckBox.Checked.ToString()
                });

                // AppConfigurator runs first so that the later steps read the values just written,
                // including the AppConfiguration.ProductType passed to PayrollIntegration and
                // ModelConfigurator.
                AppConfigurator.Configure();
                DIConfigurator.Configure();
                DALConfigurator.Configure();
                Logger.Init();
                PayrollIntegration.Init(AppConfiguration.ProductType);
                // Set before ManageScriptVersion runs.
                AppConfiguration.ShouldRunWorkAreaBasedScripts = true;

                PayrollIntegration.Instance.ManageScriptVersion();

                ConfigurationHelper.LoadAnonymousDefinition();

                ModelConfigurator.Init(AppConfiguration.ProductType);

                // Cleared before Close so that FormClosed does not exit the application after a
                // successful save.
                _isInitial = false;

                Close();

            }
            catch (Exception exception)
            {
                // A failure here keeps the form open. Settings written before the failing step
                // remain written.
                Logger._log.Error(exception);
                MessageBoxHelper.ShowError(this, "Beklenmeyen bir hata oluştu.");
            }


        }

        private void ProductTypeRadDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ProductTypeRadDropDown_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Shows or hides the work-area controls for the newly selected type.
            SetWorkAreaVisibility(SelectedProductType);
            // A database chosen before Payroll has not had its work areas read yet.
            if (SelectedProductType == ProductTypeEnum.Payroll)
            {
                RefreshWorkAreaDataSource();
            }
        }

        private void RefreshProductTypeDataSource()
        {
            // Display uses Text and selection uses Value. SelectedProductType parses Value.
            ProductTypeRadDropDown.DataSource = EnumHelper.GetEnumSelectList<ProductTypeEnum>();
            ProductTypeRadDropDown.DisplayMember = "Text";
            ProductTypeRadDropDown.ValueMember = "Value";
        }

        private void RefreshWorkAreaDataSource()
        {
            // With no connection chosen yet, the current list is left unchanged.
            if (dbTextBox.Text.NotAssigned())
            {
                return;
            }

            try
            {
                string connectionString = ConnectionStringHelper.DecryptPassword(dbTextBox.Text);
                var workAreaList = _workAreaBusiness.GetAllAsSelectListWithConnectionString(connectionString);
                radDropDownListWorkArea.DataSource = workAreaList;
                radDropDownListWorkArea.DisplayMember = "Text";
                radDropDownListWorkArea.ValueMember = "Value";
            }
            catch (Exception)
            {
                // Empties the list so that work areas from an earlier connection cannot be saved
                // with this one.
                radDropDownListWorkArea.DataSource = new System.Collections.Generic.List<Objects.Common.SelectListItemDTO>();

                MessageBoxHelper.ShowError(this, "Tanımlı çalışma alanı bulunamadı. Lütfen veri tabanı bağlantı bilgilerinizi kontrol ediniz.");
            }
        }

        private void SetWorkAreaVisibility(ProductTypeEnum productType)
        {
            // Only Payroll uses a work area, and the save check relies on this visibility.
            if (productType == ProductTypeEnum.Payroll)
            {
                radDropDownListWorkArea.Show();
                radLabelWorkArea.Show();
            }
            else
            {
                radDropDownListWorkArea.Hide();
                radLabelWorkArea.Hide();
            }
        }
    }
}
