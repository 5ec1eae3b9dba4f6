/*
 * Wraps the sequence of BulkOp operations sent together under one JSON key; the sequence is null
 * until assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BulkRequests: IBulkRequests {
	private IEnumerable<BulkOp> _operations;

	[JsonProperty("qOperations")]
	public IEnumerable<BulkOp> Operations { get { return _operations; } set { _operations = value; } }
}
}
