/*
 * Returns a new map of dependency names to version strings on each call.
 */
using System.Collections.Generic;

internal static class Dependencies
{
internal static IDictionary<string, string> GetDependencies()
{
    return new Dictionary<string, string>
    {
      { "engine", "12.2056.2" },
      { "senseVersion", "4.0" }
    };
}


}
