/*
 * Name and string value pair built from each reflected input property.
 */
namespace TorveRo.Web.Domain.QDevOpsAggregate;

public record QParameter(string Name, string Value);
