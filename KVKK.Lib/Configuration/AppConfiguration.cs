using KVKK.Objects.Enums;

namespace KVKK.Configuration
{
    /// <summary>
    /// The program's settings as AppConfigurator.Configure last read them.
    /// </summary>
    public static class AppConfiguration
    {
        public static ProductTypeEnum ProductType { get; set; }

        /// <summary>
        /// True when the saved settings are complete: connection, database type, product and,
        /// for Payroll, the work area.
        /// </summary>
        public static bool IsInitialized { get; set; }

        /// <summary>
        /// The plain connection string (the saved setting holds EncryptPassword's form).
        /// </summary>
        public static string KvkkConnectionString { get; set; }

        /// <summary>
        /// The databaseType setting: DatabaseTypeEnum's number.
        /// </summary>
        public static int DatabaseTypeInternal { get; set; }

        /// <summary>
        /// The work area's number (AREANR) as saved, e.g. "1"; empty for the other product.
        /// </summary>
        public static string WorkArea { get; set; }

        /// <summary>
        /// Set when the work area may have changed, so ManageScriptVersion also runs the scripts
        /// that depend on it.
        /// </summary>
        public static bool ShouldRunWorkAreaBasedScripts { get; set; }
    }
}
