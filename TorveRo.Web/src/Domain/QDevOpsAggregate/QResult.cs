/*
 * Command outcome; Return skips JSON and is emitted as an object-typed Payload.
 */
namespace TorveRo.Web.Domain.QDevOpsAggregate;

using System.Text.Json.Serialization;
using TorveRo.Base.Domain;

public record QResult(string Command, bool Succces, [property: JsonIgnore()] Return Return)
{
    public object Payload => Return;
}
