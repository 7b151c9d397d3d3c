using KVKK.Objects.Enums;
using System;

namespace KVKK.Objects.Domain.Permission
{
    /// <summary>
    /// Filters of the employee list for adding permissions to several employees at once.
    /// </summary>
    public class MultiplePermissionFilterDTO
    {
        public DateTime? JobQuitDateRangeBegin { get; set; }
        public DateTime? JobQuitDateRangeEnd { get; set; }
        public EmployeeActiveStatusEnum EmployeeActiveStatus { get; set; }
        public int? FirmCode { get; set; }
        public string Company { get; set; }
    }
}
