/*
 * Empty layout base that the list layouts extend; it adds no members.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.GenericObjectListProperties")]
    public class GenericObjectListLayout : GenericObjectLayout, IGenericObjectListLayout
    {
       
    }
}
