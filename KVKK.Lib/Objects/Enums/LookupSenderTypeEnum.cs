namespace KVKK.Objects.Enums
{
    /// <summary>
    /// The screen that opened the employee lookup and takes the chosen employee.
    /// </summary>
    public enum LookupSenderTypeEnum
    {
        PersonelDataManagement = 1
    }
}
