using KVKK.Business.Interfaces.Common;
using KVKK.DataAccess;
using KVKK.Objects.Common;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Business.Interfaces.Common
{
    public interface IWorkAreaBusiness
    {
        List<SelectListItemDTO> GetAllAsSelectListWithConnectionString(string connectionString);
    }
}

namespace KVKK.Business.Common
{
    /// <summary>
    /// The payroll database's work areas (L_PERSONEL).
    /// </summary>
    public class WorkAreaBusiness : IWorkAreaBusiness
    {
        /// <summary>
        /// The defined work areas of the database behind the given plain connection string: NAME
        /// as text, AREANR as value.
        /// </summary>
        public List<SelectListItemDTO> GetAllAsSelectListWithConnectionString(string connectionString)
        {
            var dataAccess = new SqlDataAccess(connectionString);
            return dataAccess.Query<object>(dataAccess.Generator.GetAllWorkAreaQuery())
                .Cast<IDictionary<string, object>>()
                .Select(row => new SelectListItemDTO { Text = row["NAME"]?.ToString(), Value = row["AREANR"].ToString() })
                .ToList();
        }
    }
}
