/*
 * Declares no members; its only content is an attribute naming System.String.
 */
namespace SelriTix.Engine
{
    [PropertiesFor( "System.String" )]
    public class GenericObjectIdentifier : IGenericObjectIdentifier
    {
    }
}
