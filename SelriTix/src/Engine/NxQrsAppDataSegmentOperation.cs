/*
 * Describes one change to an app data segment using an integer operation code, the target item ID
 * and the segment itself, held in plain fields. It is the entry type of the bulk request's
 * ChangedAppDataSegments list.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxQrsAppDataSegmentOperation : INxQrsAppDataSegmentOperation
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
    public NxQrsDatasegment Item
    {
        get => _item;
        set => _item = value;
    }

    private int _operation;

    private string _itemID;

    private NxQrsDatasegment _item;
}
