/*
 * Exercises the settings and business layer directly, without any windows: each test writes
 * settings through ConfigurationHelper, reloads them with AppConfigurator.Configure, and reads the
 * result from the static AppConfiguration and the model catalogue. Save chains these steps in the
 * order the later ones need. Settings come first, then the configurators, then
 * PayrollIntegration.Init before its Instance runs the scripts, and the catalogue last so it
 * matches the chosen product. This state is process-wide, so every test that reads it writes the
 * settings it needs before reading them.
 */
using KVKK.Business.Common;
using KVKK.Business.Integration;
using KVKK.Business.Permission;
using KVKK.Configuration;
using KVKK.DataAccess;
using KVKK.DataAccess.Configuration;
using KVKK.Lib.Configuration;
using KVKK.Lib.Helpers;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Tests.SqlServer;
using Xunit;

namespace Tests.KVKKData
{
    /// <summary>
    /// The settings, scripts and business classes behind the configuration and permission screens,
    /// run against the SQL Server stand-in. They share the program's static settings and
    /// catalogue, so they run in one collection with the catalogue tests.
    /// </summary>
    [Collection("KVKK settings and catalogue")]
    public class KVKKDataTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _server;

        public KVKKDataTests(SqlServerFixture server) => _server = server;

        /// <summary>
        /// Payroll maps to the PAYROLL catalogue and every other product to NETSISPAYROLL, so
        /// ProductTypeEnum.Netsis reads NETSISPAYROLL.
        /// </summary>
        private static string Catalog(ProductTypeEnum product) => product == ProductTypeEnum.Payroll ? "PAYROLL" : "NETSISPAYROLL";

        /// <summary>
        /// What the configuration screen's save does: settings written and read back, data access
        /// set up, scripts applied, catalogue loaded.
        /// </summary>
        private void Save(ProductTypeEnum product, string workArea)
        {
            // The connection string is stored with its password encrypted;
            // AppConfigurator.Configure reads it back, and the first test checks that it comes
            // back plain.
            ConfigurationHelper.UpdateConnString("kvkk", ConnectionStringHelper.EncryptPassword(_server.ConnectionString(Catalog(product))));
            ConfigurationHelper.UpdateAppSetting("databaseType", ((int)DatabaseTypeEnum.Sql).ToString());
            ConfigurationHelper.UpdateAppSetting("productType", ((int)product).ToString());
            ConfigurationHelper.UpdateAppSetting("workArea", workArea);
            // The configurators read the settings just written, so they must follow the updates,
            // and Init takes the product as AppConfiguration now holds it.
            AppConfigurator.Configure();
            DIConfigurator.Configure();
            DALConfigurator.Configure();
            PayrollIntegration.Init(AppConfiguration.ProductType);
            // Turned on before ManageScriptVersion, so that call runs with the flag set.
            AppConfiguration.ShouldRunWorkAreaBasedScripts = true;
            PayrollIntegration.Instance.ManageScriptVersion();
            ModelConfigurator.Init(AppConfiguration.ProductType);
        }

        /// <summary>
        /// Payroll with work area 1 is expected initialized and Payroll without one is not, while
        /// the other product is initialized without a work area.
        /// </summary>
        [Theory]
        [InlineData(ProductTypeEnum.Payroll, "1", true)]
        [InlineData(ProductTypeEnum.Payroll, "", false)]
        [InlineData(ProductTypeEnum.Netsis, "", true)]
        public void SettingsWrittenAreReadBackWithThePlainConnectionString(ProductTypeEnum product, string workArea, bool initialized)
        {
            // Passing the string through SqlConnectionStringBuilder puts it in the builder's form,
            // which is what the read-back is compared with.
            string plain = new SqlConnectionStringBuilder(_server.ConnectionString(Catalog(product))).ConnectionString;

            ConfigurationHelper.UpdateConnString("kvkk", ConnectionStringHelper.EncryptPassword(plain));
            // Written as the literal 1, and DatabaseTypeInternal must read back as that same
            // number.
            ConfigurationHelper.UpdateAppSetting("databaseType", "1");
            ConfigurationHelper.UpdateAppSetting("productType", ((int)product).ToString());
            ConfigurationHelper.UpdateAppSetting("workArea", workArea);
            AppConfigurator.Configure();

            Assert.Equal(plain, AppConfiguration.KvkkConnectionString);
            // The saved file itself must not show the password in clear, checked here by the
            // absence of Password=sa.
            Assert.DoesNotContain("Password=sa", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["kvkk"].ConnectionString);
            Assert.Equal(product, AppConfiguration.ProductType);
            Assert.Equal(1, AppConfiguration.DatabaseTypeInternal);
            Assert.Equal(workArea, AppConfiguration.WorkArea);
            Assert.Equal(initialized, AppConfiguration.IsInitialized);
        }

        [Theory]
        [InlineData(ProductTypeEnum.Payroll)]
        [InlineData(ProductTypeEnum.Netsis)]
        public void ScriptsAreAppliedOnceAndRecorded(ProductTypeEnum product)
        {
            // Save has already run ManageScriptVersion once, so this second call checks that
            // applied scripts are not applied again: the table still lists exactly two versions.
            Save(product, product == ProductTypeEnum.Payroll ? "1" : "");
            PayrollIntegration.Instance.ManageScriptVersion();

            var versions = new SqlDataAccess().Query<string>("SELECT VERSION FROM KVKK_SCRIPT_VERSION ORDER BY VERSION");
            Assert.Equal(new[] { "001_KVKK_IZINKAYITLARI", "002_KVKK_VIEW_IZINKAYITLARI" }, versions);
        }

        [Fact]
        public void WorkAreasListedAreTheDefinedOnes()
        {
            // The connection string is passed in, so this needs none of the saved settings;
            // exactly one work area with value 1 is expected.
            var workAreas = new WorkAreaBusiness().GetAllAsSelectListWithConnectionString(_server.ConnectionString("PAYROLL"));

            Assert.Equal("Merkez Çalışma Alanı=1", string.Join("|", workAreas.Select(w => w.Text + "=" + w.Value)));
        }

        [Theory]
        [InlineData(ProductTypeEnum.Payroll, "1", "001")]
        [InlineData(ProductTypeEnum.Netsis, "", "")]
        public void PermissionIsAddedListedUpdatedAndDeleted(ProductTypeEnum product, string workArea, string firm)
        {
            Save(product, workArea);
            var business = new PermissionBusiness();
            var employee = business.GetEmployeeLookupList().Single(e => e.EmployeeId == "1");
            Assert.Equal("Ahmet Yılmaz", employee.EmployeeNameSurname);

            var permission = new PermissionDTO
            {
                EmployeeId = employee.EmployeeId, ModelId = 2, HasPermission = true,
                PermissionStartDate = new DateTime(2024, 1, 1), PermissionEndDate = new DateTime(2025, 1, 1)
            };
            // A second Add of the same permission returns false. The first Add also fills
            // permission.Id, which the listed row is compared with below.
            Assert.True(business.Add(permission));
            Assert.False(business.Add(permission));

            var listed = Assert.Single(business.GetByEmployeeId("1"));
            var model = ModelCatalogRepository.Model.Single(m => m.Id == 2);
            // For Payroll the listed work area is the firm 001 although the setting is 1; for the
            // other product both are empty.
            Assert.Equal((permission.Id, "Ahmet Yılmaz", model.Category, model.ColumnNameDisplay, firm, true, false),
                (listed.Id, listed.EmployeeNameSurname, listed.Category, listed.ModelName, listed.WorkArea, listed.HasPermission, listed.IsAnonymous));
            Assert.Equal(new DateTime(2025, 1, 1), listed.PermissionEndDate);

            listed.PermissionCancelDate = new DateTime(2024, 6, 1);
            listed.Description = "İptal";
            business.Update(listed);
            // GetById re-reads the row after Update and still carries the employee's name.
            var updated = business.GetById(listed.Id);
            Assert.Equal((new DateTime(2024, 6, 1), "İptal", "Ahmet Yılmaz"), (updated.PermissionCancelDate, updated.Description, updated.EmployeeNameSurname));

            // After Delete the employee's list is empty again.
            business.Delete(updated);
            Assert.Empty(business.GetByEmployeeId("1"));
        }
    }
}
