/*
 * One error message; a single one makes a Result fail.
 */
namespace TorveRo.Web.Domain.SharedModels;

public record Error(string Message);
