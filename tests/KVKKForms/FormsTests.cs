/*
 * Drives the program's real forms the way a user would, on the Ui helper's thread, which hands
 * each window that opens to the handler registered for its type through On, or records a message
 * box's text. A handler must be registered before the click that opens its window, because Ui
 * picks windows up on a timer as soon as they show. FirstStart clears the saved connection and
 * product, so Program.Start opens the configuration screen, and Configure and
 * AnswerConnectionDialog fill that screen and the connection dialog from the fixture's connection
 * string. Tests then check the saved settings, the database through Execute, and grid contents
 * read through the designer fields that Get returns.
 */
using KVKK.Configuration;
using KVKK.Forms;
using KVKK.Lib.Helpers;
using KVKK.Objects.Catalog;
using KVKK.Objects.Enums;
using Microsoft.Data.ConnectionUI;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Telerik.WinControls.UI;
using Tests.SqlServer;
using Xunit;
using static Tests.KVKKForms.Ui;

namespace Tests.KVKKForms
{
    /// <summary>
    /// The program's screens as its user drives them, against the SQL Server stand-in: the start
    /// with its configuration screen and the permission screen of the main window.
    /// </summary>
    [Collection("KVKK settings and catalogue")]
    public class FormsTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _server;

        public FormsTests(SqlServerFixture server) => _server = server;

        /// <summary>
        /// Same product-to-catalogue mapping as the data tests, so both classes address the same
        /// databases.
        /// </summary>
        private static string Catalog(ProductTypeEnum product) => product == ProductTypeEnum.Payroll ? "PAYROLL" : "NETSISPAYROLL";

        /// <summary>
        /// A first start: the configuration screen, saved once without a connection, then with the
        /// product and the stand-in chosen in the connection dialog. Returns whether the work area
        /// showed.
        /// </summary>
        private bool FirstStart(Ui ui, ProductTypeEnum product)
        {
            // With the connection and product emptied, the first save has no connection and is
            // refused; that refusal is the one message every first start records.
            ConfigurationHelper.UpdateConnString("kvkk", "");
            ConfigurationHelper.UpdateAppSetting("productType", "");
            bool workAreaShown = false;
            // The extra step saves before a database is chosen, and on that refused save the
            // work-area list is read, which is expected visible only for Payroll.
            Configure(ui, product, form =>
            {
                Click(form, "saveConfigRadButton");
                workAreaShown = Get<RadDropDownList>(form, "radDropDownListWorkArea").Visible;
            });
            // The handlers registered above answer the windows that Start opens; Start is expected
            // to return true once the configuration is saved.
            Assert.True(Program.Start());
            return workAreaShown;
        }

        /// <summary>
        /// Answers the next configuration screen: the product chosen, the stand-in's database chosen
        /// in the connection dialog, then saved; first is done on the screen before that.
        /// </summary>
        private void Configure(Ui ui, ProductTypeEnum product, Action<ConfigurationForm> first = null)
        {
            // The dialog handler is registered first because the dbRadButton click inside the
            // form's handler opens it.
            AnswerConnectionDialog(ui, product);
            ui.On<ConfigurationForm>(form =>
            {
                // The product is set first, and first runs after it, before any connection exists.
                Get<RadDropDownList>(form, "ProductTypeRadDropDown").SelectedValue = product.ToString();
                first?.Invoke(form);
                Click(form, "dbRadButton");
                Click(form, "saveConfigRadButton");
            });
        }

        private void AnswerConnectionDialog(Ui ui, ProductTypeEnum product)
        {
            ui.On<DataConnectionDialog>(dialog =>
            {
                var builder = new SqlConnectionStringBuilder(_server.ConnectionString(Catalog(product)));
                // The dialog's fields are filled from the builder's parts, so the saved string is
                // the fixture's string rebuilt from them.
                dialog.Controls["server"].Text = builder.DataSource;
                dialog.Controls["database"].Text = builder.InitialCatalog;
                dialog.Controls["user"].Text = builder.UserID;
                dialog.Controls["password"].Text = builder.Password;
                // Setting DialogResult on the modal dialog closes it with OK, as its OK button
                // would.
                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            });
        }

        /// <summary>
        /// Every catalogue model's first table name must start with the product's prefix; the
        /// Payroll prefix keeps its firm placeholder unresolved.
        /// </summary>
        [Theory]
        [InlineData(ProductTypeEnum.Payroll, "1", "LH_$V(Firm)_")]
        [InlineData(ProductTypeEnum.Netsis, "", "TBL")]
        public void FirstStartSavesTheConfigurationOfEachProduct(ProductTypeEnum product, string workArea, string tablePrefix)
        {
            bool workAreaShown = false;
            var ui = Run(u => workAreaShown = FirstStart(u, product));

            // The only message is the refusal of the save made without a connection.
            Assert.Equal(new[] { "Veritabanı bağlantısı boş olamaz." }, ui.Messages);
            Assert.Equal(product == ProductTypeEnum.Payroll, workAreaShown);
            var settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The saved string must decrypt back to exactly the fixture's string.
            Assert.Equal(_server.ConnectionString(Catalog(product)), ConnectionStringHelper.DecryptPassword(settings.ConnectionStrings.ConnectionStrings["kvkk"].ConnectionString));
            Assert.Equal(new[] { "1", ((int)product).ToString(), workArea },
                new[] { "databaseType", "productType", "workArea" }.Select(key => settings.AppSettings.Settings[key].Value));
            Assert.True(AppConfiguration.IsInitialized);
            // Two recorded script versions, the same two the data tests expect.
            Assert.Equal(2, Execute(product, "SELECT COUNT(*) FROM KVKK_SCRIPT_VERSION"));
            Assert.NotEmpty(ModelCatalogRepository.Model);
            Assert.All(ModelCatalogRepository.Model, model => Assert.StartsWith(tablePrefix, model.TableColumnModelList[0].TableName));
        }

        [Fact]
        public void PayrollChosenAfterTheDatabaseReadsItsWorkAreas()
        {
            Run(u =>
            {
                ConfigurationHelper.UpdateConnString("kvkk", "");
                ConfigurationHelper.UpdateAppSetting("productType", "");
                AnswerConnectionDialog(u, ProductTypeEnum.Payroll);
                u.On<ConfigurationForm>(form =>
                {
                    var products = Get<RadDropDownList>(form, "ProductTypeRadDropDown");
                    products.SelectedValue = ProductTypeEnum.Netsis.ToString();
                    Click(form, "dbRadButton");
                    products.SelectedValue = ProductTypeEnum.Payroll.ToString();
                    // Choosing Payroll after the database must read that database's work areas,
                    // which here is the single area 1.
                    Assert.Equal("1", form.SelectedWorkArea);
                    Click(form, "saveConfigRadButton");
                });
                Assert.True(Program.Start());
            });
        }

        [Theory]
        [InlineData(ProductTypeEnum.Payroll)]
        [InlineData(ProductTypeEnum.Netsis)]
        public void PermissionsOfAnEmployeeAreAddedListedUpdatedAndDeleted(ProductTypeEnum product)
        {
            string[] descriptions = null;
            bool[] ticks = null;
            var ui = Run(u =>
            {
                FirstStart(u, product);
                Assert.True(Program.Start());
                Execute(product, "DELETE FROM KVKK_IZINKAYITLARI WHERE OZLUKID = 1"); // the class's tests share the database
                var screen = ShowWithEmployee(u, "1");
                var grid = Get<RadGridView>(screen, "radGridPermissionRecord");
                Assert.Equal("Ahmet Yılmaz", Get<RadLabel>(screen, "radLabelSelectedEmployee").Text);

                // Models 2 and 3 are added in turn, and each pass registers the add form's handler
                // before the click that opens it.
                foreach (int modelId in new[] { 2, 3 })
                {
                    u.On<AddPermissionForm>(form =>
                    {
                        Get<RadDropDownList>(form, "radDropDownListModel").SelectedValue = modelId;
                        Click(form, "radButtonSave");
                    });
                    Click(screen, "radButtonAddPermission");
                }
                // Model 3's row is marked anonymised directly in the database, so the list then
                // holds one anonymised row and one normal row.
                Execute(product, "UPDATE KVKK_IZINKAYITLARI SET ANONIMLESTIMI = 1 WHERE MODELID = 3");
                Click(screen, "listPermissionRecordsButton");

                // The anonymised row (field 3) can't be updated, the other is; then neither is ticked, then both.
                u.On<UpdatePermissionForm>(form =>
                {
                    Get<RadTextBox>(form, "radTextBoxDescription").Text = "Güncellendi";
                    Click(form, "radButtonSave");
                });
                // Rows go in model-id order 3 then 2, and the single UpdatePermissionForm handler
                // serves whichever form opens; the descriptions then show only model 2 changed.
                foreach (var row in grid.Rows.OrderByDescending(row => (int)row.Cells["ModelId"].Value).ToList())
                {
                    ClickCell(grid, row, "updateColumn");
                }
                descriptions = grid.Rows.Select(row => row.Cells["ModelId"].Value + ":" + row.Cells["Description"].Value).ToArray();

                // The first delete, with nothing ticked, records two messages. After the ticks,
                // the second delete's prompt is answered Yes and removes only the ticked row.
                Click(screen, "deletePermissionRecordButton");
                foreach (var row in grid.Rows)
                {
                    ClickCell(grid, row, "checkBoxColumn");
                }
                ticks = grid.Rows.Select(row => row.Cells["checkBoxColumn"].Value is true).ToArray();
                Click(screen, "deletePermissionRecordButton");
                Click(screen, "listPermissionRecordsButton");
                // Only the anonymised model 3 remains after the delete.
                Assert.Equal(new[] { 3 }, grid.Rows.Select(row => (int)row.Cells["ModelId"].Value));
            });

            // Sorted before comparing because the grid's row order is not asserted.
            Assert.Equal(new[] { "2:Güncellendi", "3:" }, descriptions.OrderBy(d => d));
            Assert.Equal(new[] { true, false }, ticks);
            Assert.Equal(new[] { "Seçili kayıtları silmek istediğinize emin misiniz ?", "Silme işlemi için en az bir kayıt seçilmeli.",
                "Seçili kayıtları silmek istediğinize emin misiniz ?" }, ui.Messages.Skip(1)); // after the first start's refusal
        }

        [Fact]
        public void TheHeaderBoxLeavesAnAnonymisedRowBelowTheShownOnesUnticked()
        {
            // The copied columns leave out ID and ANONIMLESTIMI; the update below picks the copy
            // with the highest ID.
            const string columns = "OZLUKID, ModelId, WORKAREA, IZINVARMI, IZINBASTAR, ISLEMYAPAN, ISLEMTARIHI, KAYITYAPAN, KAYITTARIHI";
            Run(u =>
            {
                FirstStart(u, ProductTypeEnum.Payroll);
                var screen = ShowWithEmployee(u, "2");
                var grid = Get<RadGridView>(screen, "radGridPermissionRecord");
                u.On<AddPermissionForm>(form => Click(form, "radButtonSave"));
                Click(screen, "radButtonAddPermission");
                // Each pass doubles the employee's rows: 1, 2, 4, 8, 16, 32, the count asserted
                // after listing.
                for (int i = 0; i < 5; i++)
                {
                    Execute(ProductTypeEnum.Payroll, $"INSERT INTO KVKK_IZINKAYITLARI ({columns}) SELECT {columns} FROM KVKK_IZINKAYITLARI WHERE OZLUKID = 2");
                }
                // Only the newest row, the one with MAX(ID), is anonymised.
                Execute(ProductTypeEnum.Payroll, "UPDATE KVKK_IZINKAYITLARI SET ANONIMLESTIMI = 1 WHERE ID = (SELECT MAX(ID) FROM KVKK_IZINKAYITLARI WHERE OZLUKID = 2)");
                Click(screen, "listPermissionRecordsButton");
                Assert.Equal(32, grid.Rows.Count);

                // Ticking through the header must pass over the anonymised row even when it is not
                // among the visible rows, so the delete leaves exactly that row.
                ClickHeader(grid, "checkBoxColumn");
                Click(screen, "deletePermissionRecordButton");
                Assert.Equal(new object[] { true }, grid.Rows.Select(row => row.Cells["IsAnonymous"].Value));
            });
        }

        [Fact]
        public void TheConfigurationScreenOfTheMainWindowStartsThePermissionScreenAfresh()
        {
            Run(u =>
            {
                FirstStart(u, ProductTypeEnum.Payroll);
                // An employee is picked and one permission added, so the screen has content that a
                // fresh screen must not keep.
                var main = new MainForm();
                main.Show();
                var screen = Get<PersonelDataManagementUserControl>(main, "personelDataManagementUserControl");
                u.On<EmployeeLookupForm>(form =>
                {
                    var employees = Get<RadGridView>(form, "radGridEmployee");
                    ClickCell(employees, employees.Rows.First(), "selectColumn");
                });
                Click(screen, "radButtonEmployeeLookup");
                u.On<AddPermissionForm>(form => Click(form, "radButtonSave"));
                Click(screen, "radButtonAddPermission");
                Assert.NotEmpty(Get<RadGridView>(screen, "radGridPermissionRecord").Rows);

                // Registered before the main window's configuration button opens the screen; this
                // time the other product is saved.
                Configure(u, ProductTypeEnum.Netsis);
                Click(main, "radButtonConfiguration");
                // The control is looked up again, because after saving the main window holds a new
                // permission screen, with no employee chosen and an empty grid.
                screen = main.Controls.OfType<PersonelDataManagementUserControl>().Single();
                Assert.Equal("Seçiniz...", Get<RadLabel>(screen, "radLabelSelectedEmployee").Text);
                Assert.Empty(Get<RadGridView>(screen, "radGridPermissionRecord").Rows);
                // The EmployeeLookupForm handler registered earlier is still in place and picks
                // the first row, now from the other product's employees.
                Click(screen, "radButtonEmployeeLookup");
                Assert.NotEqual("Seçiniz...", Get<RadLabel>(screen, "radLabelSelectedEmployee").Text);
            });
        }

        /// <summary>The main window's permission screen, with the employee of that id chosen in the lookup.</summary>
        private static PersonelDataManagementUserControl ShowWithEmployee(Ui ui, string employeeId)
        {
            // Each call makes a new main window. The lookup handler picks the row whose EmployeeId
            // matches, and Single fails if none or several do.
            var main = new MainForm();
            main.Show();
            var screen = Get<PersonelDataManagementUserControl>(main, "personelDataManagementUserControl");
            ui.On<EmployeeLookupForm>(form =>
            {
                var employees = Get<RadGridView>(form, "radGridEmployee");
                ClickCell(employees, employees.Rows.Single(row => (string)row.Cells["EmployeeId"].Value == employeeId), "selectColumn");
            });
            Click(screen, "radButtonEmployeeLookup");
            return screen;
        }

        private object Execute(ProductTypeEnum product, string sql)
        {
            // A fresh connection for each statement, outside the program's data access;
            // ExecuteScalar gives the first column of the first row, or null when there is no
            // result set.
            using (var connection = new SqlConnection(_server.ConnectionString(Catalog(product))))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
