/*
 * Numbers two database kinds: Sql as 1 and Oracle as 2.
 */
namespace KVKK.Objects.Enums
{
    public enum DatabaseTypeEnum
    {
        Sql = 1,
        Oracle = 2
    }
}
