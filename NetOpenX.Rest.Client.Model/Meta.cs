/*
 * A class with no members of its own, so its instances carry no data.
 */
namespace NetOpenX.Rest.Client.Model
{
    public class Meta
    {
    }
}
