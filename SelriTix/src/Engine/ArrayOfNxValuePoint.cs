/*
 * Adds no members to a list of pivot value points, so Json.NET writes it as a plain JSON array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class ArrayOfNxValuePoint: List<NxPivotValuePoint>, IArrayOfNxValuePoint {
}
}
