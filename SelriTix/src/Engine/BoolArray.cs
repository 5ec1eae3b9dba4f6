/*
 * A list of booleans with no extra members, which Json.NET writes as a JSON array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BoolArray: List<bool>, IBoolArray {
}
}
