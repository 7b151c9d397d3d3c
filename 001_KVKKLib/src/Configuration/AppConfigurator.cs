using KVKK.Lib.Helpers;
using KVKK.Objects.Enums;
using System;
using System.Configuration;

namespace KVKK.Configuration
{
    public static class AppConfigurator
    {
        /// <summary>
        /// Reads the settings that ConfigurationHelper writes (connection string "kvkk";
        /// appSettings databaseType, productType, workArea) into AppConfiguration.
        /// </summary>
        public static void Configure()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
            ConfigurationManager.RefreshSection("appSettings");

            string connectionString = ConfigurationManager.ConnectionStrings["kvkk"]?.ConnectionString;
            AppConfiguration.KvkkConnectionString = string.IsNullOrEmpty(connectionString) ? string.Empty : ConnectionStringHelper.DecryptPassword(connectionString);

            int.TryParse(ConfigurationManager.AppSettings["databaseType"], out int databaseType);
            int.TryParse(ConfigurationManager.AppSettings["productType"], out int productType);
            AppConfiguration.DatabaseTypeInternal = databaseType;
            AppConfiguration.ProductType = (ProductTypeEnum)productType;
            AppConfiguration.WorkArea = ConfigurationManager.AppSettings["workArea"] ?? string.Empty;

            AppConfiguration.IsInitialized = AppConfiguration.KvkkConnectionString.Length > 0
                && Enum.IsDefined(typeof(DatabaseTypeEnum), databaseType)
                && Enum.IsDefined(typeof(ProductTypeEnum), productType)
                && (AppConfiguration.ProductType != ProductTypeEnum.Payroll || AppConfiguration.WorkArea.Length > 0);
        }
    }
}
