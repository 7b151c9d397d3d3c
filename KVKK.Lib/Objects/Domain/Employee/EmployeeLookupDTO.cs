using System;

namespace KVKK.Objects.Domain.Employee
{
    /// <summary>
    /// A row of the employee lookup, as the multiple-add employee list queries return it.
    /// </summary>
    public class EmployeeLookupDTO
    {
        public string EmployeeId { get; set; }

        public string EmployeeNameSurname { get; set; }

        public string RegistrationId { get; set; }

        public string CompanyCode { get; set; }

        public DateTime? InDate { get; set; }

        public DateTime? OutDate { get; set; }

        public bool? IsActive { get; set; }
    }
}
