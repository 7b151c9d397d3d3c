namespace KVKK.Objects.Enums
{
    /// <summary>
    /// Employee status filter of the permission lists; All adds no condition.
    /// </summary>
    public enum EmployeeActiveStatusEnum
    {
        All = 0,
        Active = 1,
        Passive = 2
    }
}
