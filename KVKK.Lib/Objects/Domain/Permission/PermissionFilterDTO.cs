using System;

namespace KVKK.Objects.Domain.Permission
{
    /// <summary>
    /// Filters of the permission grids. A date range applies only when both ends are set; a null
    /// or 0 FirmCode means every firm, and Company applies only with a firm.
    /// </summary>
    public class PermissionFilterDTO
    {
        public DateTime? PermissionEndDateRangeBegin { get; set; }
        public DateTime? PermissionEndDateRangeEnd { get; set; }
        public DateTime? PermissionCancelDateRangeBegin { get; set; }
        public DateTime? PermissionCancelDateRangeEnd { get; set; }
        public DateTime? AnonymousDateRangeBegin { get; set; }
        public DateTime? AnonymousDateRangeEnd { get; set; }
        public DateTime? JobQuitDateRangeBegin { get; set; }
        public DateTime? JobQuitDateRangeEnd { get; set; }
        public bool? IsAnonymous { get; set; }
        public int? FirmCode { get; set; }
        public string Company { get; set; }
        public string EmployeeId { get; set; }
    }
}
