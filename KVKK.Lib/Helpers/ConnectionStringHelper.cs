using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// Keeps a connection string's password out of plain sight: EncryptPassword replaces it with
    /// its Windows data protection (DPAPI, current user) form in Base64, DecryptPassword restores
    /// it. A string without a password stays as it is.
    /// </summary>
    public static class ConnectionStringHelper
    {
        public static string EncryptPassword(string connectionString)
        {
            return TransformPassword(connectionString, plain =>
                Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(plain), null, DataProtectionScope.CurrentUser)));
        }

        public static string DecryptPassword(string connectionString)
        {
            return TransformPassword(connectionString, encrypted =>
                Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(encrypted), null, DataProtectionScope.CurrentUser)));
        }

        private static string TransformPassword(string connectionString, Func<string, string> transform)
        {
            var builder = new SqlConnectionStringBuilder(connectionString);
            if (!string.IsNullOrEmpty(builder.Password))
            {
                builder.Password = transform(builder.Password);
            }
            return builder.ConnectionString;
        }
    }
}
