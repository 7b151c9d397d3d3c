namespace KVKK.Objects.Domain
{
    /// <summary>
    /// The saved settings as ConfigurationHelper.UpdateSetupSettingsXml writes them beside the
    /// program; the connection string in EncryptPassword's form.
    /// </summary>
    public class KVKKSetupSettings
    {
        public string ConnectionString { get; set; }

        public string DatabaseType { get; set; }

        public string WorkArea { get; set; }

        public string ProductType { get; set; }

        public string IsHrIntegrated { get; set; }
    }
}
