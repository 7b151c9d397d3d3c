using KVKK.Configuration;
using KVKK.DataAccess;
using KVKK.Entity;
using KVKK.Objects.Enums;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace KVKK.Business.Integration
{
    /// <summary>
    /// The program's side of the payroll product's database: the scripts that add the permission
    /// table and view to it.
    /// </summary>
    public class PayrollIntegration
    {
        private const string ScriptPrefix = "KVKK.Lib.Scripts.";

        public static PayrollIntegration Instance { get; private set; }

        private readonly ProductTypeEnum _productType;

        private PayrollIntegration(ProductTypeEnum productType)
        {
            _productType = productType;
        }

        public static void Init(ProductTypeEnum productType)
        {
            Instance = new PayrollIntegration(productType);
        }

        /// <summary>
        /// Creates KVKK_SCRIPT_VERSION when it is missing, then runs, in version order, each
        /// script of Scripts/Common and Scripts/&lt;product&gt; that has no row there yet and
        /// records it (VERSION, WORKAREA, INSTALLDATE). A script under a WorkArea folder counts per
        /// work area and runs only while AppConfiguration.ShouldRunWorkAreaBasedScripts is set.
        /// </summary>
        public void ManageScriptVersion()
        {
            var dataAccess = new SqlDataAccess();
            if (dataAccess.ExecuteScalar<int>(dataAccess.Generator.VersionTableExistsQuery()) == 0)
            {
                dataAccess.Execute(dataAccess.Generator.CreateVersionTableQuery());
            }

            string workArea = AppConfiguration.WorkArea ?? string.Empty;
            var assembly = Assembly.GetExecutingAssembly();
            var scripts = assembly.GetManifestResourceNames()
                .Where(name => name.StartsWith(ScriptPrefix + "Common.") || name.StartsWith(ScriptPrefix + _productType + "."))
                .Select(name => new { Name = name, Version = Path.GetFileNameWithoutExtension(name).Split('.').Last(), ForWorkArea = name.Contains(".WorkArea.") })
                .Where(script => !script.ForWorkArea || AppConfiguration.ShouldRunWorkAreaBasedScripts)
                .OrderBy(script => script.Version, StringComparer.Ordinal);

            foreach (var script in scripts)
            {
                string version = script.Version;
                Expression<Func<ScriptVersionEntity, bool>> recorded = script.ForWorkArea
                    ? (Expression<Func<ScriptVersionEntity, bool>>)(v => v.VERSION == version && v.WORKAREA == workArea)
                    : v => v.VERSION == version;
                if (dataAccess.GetByExpression(recorded).Any())
                {
                    continue;
                }

                using (var reader = new StreamReader(assembly.GetManifestResourceStream(script.Name)))
                {
                    dataAccess.Execute(reader.ReadToEnd());
                }
                dataAccess.Insert(new ScriptVersionEntity { VERSION = version, WORKAREA = workArea, INSTALLDATE = DateTime.Now });
            }
        }
    }
}
