/*
 * Wraps one change to a data connection, with an integer operation code, the item ID and the
 * connection, in plain fields. It is the entry type of the bulk request's ChangedDataConnections
 * list.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxQrsConnectionOperation : INxQrsConnectionOperation
{
    [JsonProperty("qOperation")]
    public int Operation
    {
        get => _operation;
        set => _operation = value;
    }

    [JsonProperty("qItemID")]
    public string ItemID
    {
        get => _itemID;
        set => _itemID = value;
    }

    [JsonProperty("qItem")]
    public NxQrsConnection Item
    {
        get => _item;
        set => _item = value;
    }

    private int _operation;

    private string _itemID;

    private NxQrsConnection _item;
}
