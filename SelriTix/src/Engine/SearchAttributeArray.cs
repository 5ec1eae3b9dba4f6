using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines an array of attribute filters with a name of the attribute and the value to filter upon.
    /// </summary>
    [ValueClass]
    public class SearchAttributeArray : List<SearchAttribute>, ISearchAttributeArray
    {
    }
}
