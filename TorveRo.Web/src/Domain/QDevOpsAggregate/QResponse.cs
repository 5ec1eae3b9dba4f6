/*
 * Response with principal and message; results default to null when omitted.
 */
namespace TorveRo.Web.Domain.QDevOpsAggregate;

public record QResponse(string Principal, string Message, QResult[] Results = null);
