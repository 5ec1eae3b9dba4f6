/*
 * Internal table summary holding a row count and a field list; FieldsCount is set only inside this
 * assembly.
 */
using System.Collections.Generic;

namespace TorveRo.Base.BIServers;

internal class BITable
{
    public string AppId { get; set; }
    public string Name { get; set; }
    public long RowsCount { get; set; }
    public List<BIField> Fields { get; set; }
    public int FieldsCount { get; internal set; }
}
