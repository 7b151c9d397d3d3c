using KVKK.Objects.Domain;
using System.Collections.Generic;

namespace KVKK.Objects.Catalog
{
    /// <summary>
    /// The personal-data catalogue shared by the whole program, filled by the product's model
    /// configurator.
    /// </summary>
    public static class ModelCatalogRepository
    {
        public static readonly ModelCatalog Model = new ModelCatalog();
    }

    /// <summary>
    /// The catalogue's entries in registration order.
    /// </summary>
    public class ModelCatalog : List<DataPlaceholderModel>
    {
        public void Register(DataPlaceholderModel model)
        {
            Add(model);
        }
    }
}
