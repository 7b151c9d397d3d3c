namespace KVKK.Entity
{
    /// <summary>
    /// Base of the entities whose SQL the query generators build. The table comes from the
    /// entity's [Table] attribute, the key from [Key] and the columns from [Column]; a property
    /// without [Column] is its own column. Update and Delete compare the key property's name, so
    /// an entity names its key property as its column.
    /// </summary>
    public abstract class KVKKEntity
    {
    }
}
