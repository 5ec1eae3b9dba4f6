/*
 * Forms a tree of patch sets. Each node carries an info object, its own patch list and child nodes
 * of the same type, so nested sets serialize recursively under qChildren.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public class NxPatches : INxPatches
{
    [JsonProperty("qInfo")]
    public NxInfo Info
    {
        get => _info;
        set => _info = value;
    }

    [JsonProperty("qPatches")]
    public IEnumerable<NxPatch> Patches
    {
        get => _patches;
        set => _patches = value;
    }

    [JsonProperty("qChildren")]
    public IEnumerable<NxPatches> Children
    {
        get => _children;
        set => _children = value;
    }

    private NxInfo _info;

    private IEnumerable<NxPatch> _patches;

    private IEnumerable<NxPatches> _children;
}
