using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a container of match combinations.
    /// </summary>
    [ValueClass]
    public class SearchMatchCombinations: List<SearchMatchCombination>, ISearchMatchCombinations
    {
    }
}
