/*
 * Describes an app object by id, app, name, type and optional subtype, extra info and JSON text;
 * RawObject keeps the source object, but System.Text.Json skips it.
 */
using TorveRo.Base.Domain.Commands;
using System.Text.Json.Serialization;


namespace TorveRo.Base.BIServers;
#nullable enable

public class BIObjectInfo
{
    public string Id { get; set; }
    public string AppId { get; set; }
    public string Name { get; set; }
    public string? Title { get; internal set; }
    public ObjectsArgs.ObjectType Type { get; set; }
    public string? SubType { get; set; }
    public string? ExtraInfo { get; set; }
    public string? JsonString { get; set; }
    [JsonIgnore]
    public object RawObject { get; set; }
}
