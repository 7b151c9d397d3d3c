namespace KVKK.Objects.Enums
{
    /// <summary>
    /// The payroll product whose database the program works on. The settings store the number;
    /// 0 is no product.
    /// </summary>
    public enum ProductTypeEnum
    {
        /// <summary>TBL... tables, the Netsis queries and NetsisPayrollModelConfigurator.</summary>
        Netsis = 1,
        /// <summary>Work areas (L_PERSONEL, LH_$V(Firm)_ tables), the BP queries and BPPayrollModelConfigurator.</summary>
        Payroll = 2
    }
}
