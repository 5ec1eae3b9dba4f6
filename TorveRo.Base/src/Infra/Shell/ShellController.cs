/*
 * Builds a table of shell options from registered commands. It then parses command-line arguments
 * against that table, prints a grouped help listing and logs a command result. RegisterCommands
 * must run first, because GetUserOptions and ShowOptions read only the two lists it fills. While
 * parsing, each argument that matches a registered id starts a new selected option. The arguments
 * that follow are attached to that option as parameters until the next match.
 */
using System.Data;
using TorveRo.Base.Domain;

namespace TorveRo.Base.Infra.Shell;

public class ShellController
{
    /// <summary>
    /// Holds one entry per registered command, in registration order; ShowOptions sorts them by Id
    /// only when printing.
    /// </summary>
    private readonly List<ShellOption> _options = new();
    /// <summary>
    /// Flat list of every id of every command, used both to detect duplicates and to recognise
    /// which arguments are options.
    /// </summary>
    private readonly List<string> _allIds = new();
    private readonly IAppLogger _logger;

    private static string AppDescription => "TorveRo Automate Garvovex Sense operations.";

    public ShellController(IAppLogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Register all command in the ShellController
    /// </summary>
    /// <param name="commands"></param>
    /// <exception cref="DuplicateNameException"></exception>
    public void RegisterCommands(IEnumerable<IBaseCommand> commands)
    {
        // Commands are checked and added one at a time, so when a duplicate throws, the commands
        // before it stay registered.
        foreach (var cmd in commands)
        {
            var ids = cmd.GetIds();

            //Verify duplication
            foreach (var id in ids)
            {
                // Only ids stored by earlier commands are compared here; the current command's ids
                // are added after this check.
                if (_allIds.Contains(id)) throw new DuplicateNameException("Command Id " + id + " already added!");
            }

            //Add ids to all ids
            _allIds.AddRange(ids);

            RegisterCommandOption(cmd, ids);
        }
    }

    private void RegisterCommandOption(IBaseCommand command, string[] ids)
    {
        // Keeps the text before the first period, then its first line: "Export objects. Writes
        // files..." gives "Export objects".
        var cleanDescription = command.FullHelp.Split('.')[0].Split('\n')[0];

        var shellOption = new ShellOption(command.CommandId, command.SecondaryIds, ids, cleanDescription, command.Group,
            command.CanBeChained, command.ArgumentType);

        _options.Add(shellOption);
    }

    /// <summary>
    /// Get the list of all options user selecte.
    /// </summary>
    /// <param name="args"></param>
    /// <returns></returns>
    /// <exception cref="ApplicationException"></exception>
    /// <exception cref="InvalidOperationException"></exception>
    public UserOptionReturn GetUserOptions(IEnumerable<string> args)
    {
        // currentOption receives the parameters; it stays null until the first option argument is
        // seen.
        var userOptions = new List<UserOption>();
        UserOption currentOption = null;

        foreach (var arg in args)
        {
            // An argument is an option only if it starts with "-" and the rest exactly matches a
            // registered id, so "-exp" does not match "export" and an unknown "-x" becomes a
            // parameter.
            var isAnOption = arg != null && arg.StartsWith("-") && _allIds.Exists(p => p == arg[1..]);

            //verify if the first parameter is a "fesher" command
            if (currentOption == null &&
                !isAnOption) throw new ApplicationException("First argument needs to be a command. Plese use -help!");

            if (isAnOption)
            {
                // Single relies on ids being unique across commands, which RegisterCommands
                // enforces; any of an option's ids selects it, so a secondary id picks the same
                // option as its primary one.
                var currShellOption =
                    _options.Single(i => i.AllIds.Contains(arg[1..]));

                // Stores the id as typed, without the dash. Example: args "-export", "a", "b" give
                // one UserOption with parameters "a" and "b".
                currentOption = new UserOption(arg[1..], currShellOption);

                userOptions.Add(currentOption);
            }
            else
            {
                if (currentOption == null) throw new InvalidOperationException("Current option cannot be null here!");
                currentOption.AppendParameter(arg);
            }
        }

        //Verify if is chain options
        if (userOptions.Count > 1)
        {
            //If there is any option that is not chainable...
            if (userOptions.Any(p => !p.ShellOption.CanBeChained))
            {
                // A lone option is never rejected; only when two or more are given must all be
                // chainable. An empty argument list returns an empty selection.
                throw new InvalidOperationException("Arguments has one or more commands that cannot be chained together.");
            }
        }

        return new UserOptionReturn
        {
            SelectedOptions = userOptions
        };
    }

    public string[] ShowOptions(bool group)
    {
        var outPrint = new List<string>();
        // Groups print in the order they first appear among the registered options.
        var groups = _options.Select(p => p.Group).Distinct().ToArray();

        outPrint.Add(AppDescription);
        // Without grouping, one blank line separates the description from the flat list; with
        // grouping, each group gets its own blank line and heading.
        if (!group) outPrint.Add("");

        foreach (var grupo in groups)
        {
            if (group)
            {
                outPrint.Add("");
                outPrint.Add(grupo);
            }

            foreach (var item in _options.OrderBy(i => i.Id).Where(p => p.Group == grupo))
            {
                // The '\0' placeholder from ShellOption is dropped, and the rest are sorted and
                // joined by spaces after one dash: {'x','e'} gives "-e x", and none gives just
                // "-".
                var secondaryIdsText = "-" + string.Join(" ", item.SecondaryIds.Where(p1 => p1 is not '\0').OrderBy(p => p));
                var commandIdText = "-" + item.Id;
                var description = item.Description;

                if (secondaryIdsText == "-")
                {
                    secondaryIdsText = "";
                }

                // When secondary ids exist, the command id loses its dash ("-e" then "export");
                // otherwise the id column shows "-export".
                if (!string.IsNullOrEmpty(secondaryIdsText))
                {
                    commandIdText = commandIdText[1..];
                }

                // Both layouts total 26 characters (1+5+1+19 and 1+6+1+18), so the description
                // column lines up either way.
                var prefix = string.IsNullOrEmpty(secondaryIdsText) ? $" {secondaryIdsText,-5} {commandIdText,-19}" : $" {secondaryIdsText,-6} {commandIdText,-18}";
                var str = $"{prefix} {description,-30}";
                outPrint.Add(str);
            }
        }

        return outPrint.ToArray();
    }

    public void PrintResult(Return result)
    {
        if (result.Success)
        {
            result.PrintResultSucccessInShell(_logger);
            return;
        }

        // Each line of the error message is logged as a separate error entry.
        foreach (var item in result.LastErrorMessage.Split("\n"))
            _logger.Error(item);
    }
}

/// <summary>
/// Immutable description of one registered command as the shell sees it, built by
/// RegisterCommandOption.
/// </summary>
public class ShellOption
{
    public ShellOption(
        string id,
        char[] secondaryIds,
        string[] allIds,
        string description,
        string group,
        bool canBeChained,
        Type argumentType
    )
    {
        // A missing secondary id list becomes one '\0' character, which ShowOptions filters out,
        // so SecondaryIds is never null.
        if (secondaryIds is null) secondaryIds = new char[1];
        Id = id;
        SecondaryIds = secondaryIds;
        Description = description;
        Group = group;
        CanBeChained = canBeChained;
        ArgumentType = argumentType;
        AllIds = allIds;
    }

    public string Id { get; }
    public char[] SecondaryIds { get; }
    public string[] AllIds { get; }
    public string Description { get; }
    public string Group { get; }
    public bool CanBeChained { get; }
    public Type ArgumentType { get; }
}
