/*
 * Runs the commands a user picked on the command line against one shared RuntimeParams. Execute
 * wraps DoExecute so an exception becomes a single Return carrying it, and it tries to disconnect
 * the runtime's server afterward in every case. DoExecute has the shell parse the arguments and
 * resolves each selected option to a command in the runtime's list. For each command it checks the
 * license, wires in the runtime and this executor, runs it, prints the result and appends it to
 * the runtime's history.
 */
using TorveRo.Base.Domain.Extensions;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Licensing;

namespace TorveRo.Base.Domain;

public class CommandExecutor : IExecutor
{
    private readonly RuntimeParams _runtime;
    private readonly LicenseValidator _licenseValidator;

    public CommandExecutor(RuntimeParams runtime)
    {
        _runtime = runtime;
        _licenseValidator = new LicenseValidator(_runtime);
    }

    public IList<Return> Execute(params string[] args)
    {
        try
        {
            return DoExecute(args);
        }
        catch (Exception ex)
        {
            _runtime.Log.Error("An error occurred while executing the command");
            _runtime.Log.Info("Message: {Message}", ex.Message);

            return new List<Return> { new Return() { LastError = ex } };
        }
        finally
        {
            DisconnectFromServer();
        }
    }

    private IList<Return> DoExecute(string[] args)
    {
        // An empty argument list is handled as a request for "-help".
        if (args.Length == 0)
        {
            args = new[] { "-help" };
        }

        _runtime.Log.Debug("Getting user command options");
        _runtime.ShellUserOptions = _runtime.Shell.GetUserOptions(args);

        // When the options are invalid, the shell's option listing is logged and an empty list is
        // returned, so no command runs.
        if (!_runtime.ShellUserOptions.HasValidOptions)
        {
            foreach (var line in _runtime.Shell.ShowOptions(true))
            {
                _runtime.Log.Info(line);
            }

            return new List<Return>();
        }

        foreach (var userOption in _runtime.ShellUserOptions.SelectedOptions)
        {
            var command = _runtime.AllCommands.GetCommand(userOption.Id);

            if (command is null)
            {
                _runtime.Log.Error("Could not locate command " + userOption.Id);
                continue;
            }

            // Commands the license does not allow are skipped with no logging at this point; any
            // message is left to LicenseValidator.
            if (!_licenseValidator.ValidateLicense(command.CommandId))
            {
                continue;
            }

            _runtime.Log.Debug("Starting command: " + command.CommandId + " " + userOption.ParameterLine);

            command.Runtime = _runtime;
            command.LastError = null;
            command.Executor = this;

            _runtime.CurrentCommand = command;

            var result = command.Execute(userOption);

            _runtime.Shell.PrintResult(result);

            _runtime.Log.Debug("Finished command: " + command.CommandId);

            _runtime.PreviousCmdsExecs.Add(result);
        }

        // Returns the runtime's whole accumulated history, so results from earlier Execute calls
        // on the same runtime are included, not just this call's.
        return _runtime.PreviousCmdsExecs;
    }

    /// <summary>
    /// Exceptions from the connection check or from Disconnect are swallowed, so cleanup cannot
    /// replace the result or error that Execute returns.
    /// </summary>
    private void DisconnectFromServer()
    {
        try
        {
            if (_runtime.Server?.IsConnected ?? false)
            {
                _runtime.Server.Disconnect();
            }
        }
        catch (Exception)
        {
        }
    }
}
