/*
 * Declares an enum with no named members, so values come only from casts.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTOlcuBr
    {
    }
}
