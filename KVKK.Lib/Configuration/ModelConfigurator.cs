using KVKK.Lib.ModelConfigurator;
using KVKK.Objects.Enums;

namespace KVKK.Lib.Configuration
{
    /// <summary>
    /// Fills ModelCatalogRepository.Model with the catalogue of the configured product.
    /// </summary>
    public static class ModelConfigurator
    {
        public static void Init(ProductTypeEnum productType)
        {
            // Each configurator rebuilds the shared catalogue in its constructor.
            if (productType == ProductTypeEnum.Payroll)
            {
                new BPPayrollModelConfigurator();
            }
            else
            {
                new NetsisPayrollModelConfigurator();
            }
        }
    }
}
