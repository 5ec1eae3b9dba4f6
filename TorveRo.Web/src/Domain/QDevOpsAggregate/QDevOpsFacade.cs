using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Extensions;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Web.Domain.QDevOpsAggregate;

/// <summary>
/// Runs command lines through the executor of the request's scope and answers only the results
/// of this call; a command that the executor skipped (licence or unknown) comes back as a failure.
/// </summary>
public class QDevOpsFacade : IQDevOpsFacade
{
    private readonly IExecutor _executor;
    private readonly RuntimeParams _runtime;

    public QDevOpsFacade(IExecutor executor, RuntimeParams runtime)
    {
        _executor = executor;
        _runtime = runtime;
    }

    public Task<QResponse> ExecuteCommandLine(string commandLine) => Task.FromResult(Execute(commandLine.SplitBySpaces()));

    public Task<QResponse> ExecuteCommand(QCommand command) => Task.FromResult(Execute(ToArgs(command)));

    /// <summary>
    /// The args classes fill their fields by position, so the values go out in the order of the
    /// command's FieldAttributes; each value stays one argument even when it holds spaces.
    /// </summary>
    public string[] ToArgs(QCommand command)
    {
        var argumentType = _runtime.AllCommands.GetCommand(command.Name.Trim().TrimStart('-'))?.ArgumentType;
        var order = argumentType is null ? null : FieldAttributes.GetFieldAttributes(argumentType).Select(i => i.FieldName);

        return command.ToArgsSequence(order);
    }

    private QResponse Execute(string[] args)
    {
        var principal = string.Join(" ", args);
        var before = _runtime.PreviousCmdsExecs.Count;
        var returns = _executor.Execute(args);

        // The executor answers the runtime's whole list, or a new one when it failed.
        var newReturns = ReferenceEquals(returns, _runtime.PreviousCmdsExecs) ? returns.Skip(before).ToList() : returns.ToList();
        var results = newReturns.Select(i => new QResult(i.CommandId ?? principal, i.Success, i)).ToList();

        if (ReferenceEquals(returns, _runtime.PreviousCmdsExecs))
        {
            foreach (var option in _runtime.ShellUserOptions?.SelectedOptions ?? new())
            {
                var command = _runtime.AllCommands.GetCommand(option.Id);

                if (command is null || !newReturns.Any(i => i.CommandId == command.CommandId))
                {
                    var skipped = new Return { CommandId = command?.CommandId ?? option.Id, LastError = new Exception(SkippedReason(option.Id, command)) };
                    results.Add(new QResult(skipped.CommandId, false, skipped));
                }
            }
        }

        var message = results.Count == 0 ? "No command was executed" : string.Join("\n", results.Select(i => i.Succces ? $"{i.Command}: done" : $"{i.Command}: {i.Return.LastErrorMessage}"));

        return new QResponse(principal, message, results.ToArray());
    }

    /// <summary>
    /// The executor only logs why it skipped a command; this gives the same reason.
    /// </summary>
    private string SkippedReason(string id, IBaseCommand? command)
    {
        var license = _runtime.MyLicense;

        if (command is null)
            return "Could not locate command " + id;
        if (string.IsNullOrEmpty(license.LicenseKey))
            return "Invalid license. Get your License Key at https://www.license-server.example/";
        if (license.ExpiresAt < DateTime.Now)
            return $"License expired at {license.ExpiresAt:yyyy-MM-dd}. Try running 'torvero -key check'.";

        return $"License level insufficient: {command.CommandId} - Get your License Key at https://www.license-server.example/";
    }
}
