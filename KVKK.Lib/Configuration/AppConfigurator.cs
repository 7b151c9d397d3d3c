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
        /// appSettings databaseType, productType, workArea) into AppConfiguration. They are read
        /// from the .config file itself, as ConfigurationHelper writes it: Mono's
        /// ConfigurationManager.RefreshSection does not reload a section it has read before.
        /// </summary>
        public static void Configure()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.AppSettings.Settings;

            string connectionString = configuration.ConnectionStrings.ConnectionStrings["kvkk"]?.ConnectionString;
            AppConfiguration.KvkkConnectionString = string.IsNullOrEmpty(connectionString) ? string.Empty : ConnectionStringHelper.DecryptPassword(connectionString);

            int.TryParse(settings["databaseType"]?.Value, out int databaseType);
            int.TryParse(settings["productType"]?.Value, out int productType);
            AppConfiguration.DatabaseTypeInternal = databaseType;
            AppConfiguration.ProductType = (ProductTypeEnum)productType;
            AppConfiguration.WorkArea = settings["workArea"]?.Value ?? string.Empty;

            AppConfiguration.IsInitialized = AppConfiguration.KvkkConnectionString.Length > 0
                && Enum.IsDefined(typeof(DatabaseTypeEnum), databaseType)
                && Enum.IsDefined(typeof(ProductTypeEnum), productType)
                && (AppConfiguration.ProductType != ProductTypeEnum.Payroll || AppConfiguration.WorkArea.Length > 0);
        }
    }
}
