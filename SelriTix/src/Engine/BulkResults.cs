/*
 * Wraps the sequence of per-operation BulkResult entries under one JSON key; it is null until
 * assigned or deserialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BulkResults: IBulkResults {
	private IEnumerable<BulkResult> _results;

	[JsonProperty("qResults")]
	public IEnumerable<BulkResult> Results { get { return _results; } set { _results = value; } }
}
}
