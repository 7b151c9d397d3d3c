using KVKK.Configuration;
using KVKK.Objects.Domain;
using System;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// Writes the settings into the running program's own .config file and beside it.
    /// </summary>
    public static class ConfigurationHelper
    {
        public const string SetupSettingsFileName = "KVKKSetupSettings.xml";

        public static void UpdateConnString(string name, string connectionString)
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.ConnectionStrings.ConnectionStrings;
            if (settings[name] == null)
            {
                settings.Add(new ConnectionStringSettings(name, connectionString, "System.Data.SqlClient"));
            }
            else
            {
                settings[name].ConnectionString = connectionString;
            }
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public static void UpdateAppSetting(string key, string value)
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Writes the settings as KVKKSetupSettings.xml in the program's folder.
        /// </summary>
        public static void UpdateSetupSettingsXml(KVKKSetupSettings settings)
        {
            using (var writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SetupSettingsFileName)))
            {
                new XmlSerializer(typeof(KVKKSetupSettings)).Serialize(writer, settings);
            }
        }

        /// <summary>
        /// Loads the anonymisation definition of the configured product: the catalogue of
        /// personal-data fields, each with the table columns and conditions that anonymising it
        /// touches (ModelCatalogRepository.Model).
        /// </summary>
        public static void LoadAnonymousDefinition()
        {
            Lib.Configuration.ModelConfigurator.Init(AppConfiguration.ProductType);
        }
    }
}
