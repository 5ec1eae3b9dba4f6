/*
 * Runs a command-line string or a structured command, giving one response for each.
 */
namespace TorveRo.Web.Domain.QDevOpsAggregate;

public interface IQDevOpsFacade
{
    Task<QResponse> ExecuteCommandLine(string commandLine);
    Task<QResponse> ExecuteCommand(QCommand command);
}
