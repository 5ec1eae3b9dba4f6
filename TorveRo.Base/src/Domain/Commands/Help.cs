/*
 * Prints help to the console and returns the same lines. Without a command id it lists every
 * option from the shell. With an id it looks up the command and builds its description, chaining
 * flag, parameter list and a usage line from the field attributes of its argument type.
 */
using TorveRo.Base.Domain.Extensions;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class Help : BaseCommand<HelpReturn, HelpArgs>
{
	public override bool ShowOnUI => false;
	public override string CommandId => "help";
	public override string Name => "Help";
	public override string Group => "Help";

	public override string FullHelp =>
		"Show all commands or a Command especific parameters";

	public override char[] SecondaryIds => new[] { '?', 'h' };
	
	protected override HelpReturn DoExecute(HelpArgs args)
	{
		// Null and empty ids both fall back to the full listing.
		if (string.IsNullOrEmpty(args.CommandId))
		{
			var lines = Runtime.Shell.ShowOptions(false);
			foreach (var line in lines)
			{
				Console.WriteLine(line);
			}

			return new HelpReturn
			{
				HelpLines = lines
			};
		}

		List<string> helpLines = new List<string>();
		var cmd = Runtime.AllCommands.GetCommand(args.CommandId);
		if (cmd == null)
		{
			var msg = $"Command '{args.CommandId}' not found";
			Runtime.Log.Info(msg);
			LastError = new Exception(msg);
			// An unknown id returns null with LastError set, and nothing beyond the log line is
			// printed.
			return null;
		}

		helpLines.Add("");
		helpLines.Add("Command: " + cmd.CommandId);
		helpLines.Add("      -> " + cmd.FullHelp);
		helpLines.Add("      -> Can be chained: " + (cmd.CanBeChained ? "Yes" : "No"));
		helpLines.Add("");

		var fieldAttributes = FieldAttributes.GetFieldAttributes(cmd.ArgumentType);
		// The Parameters heading is added only when the argument type has at least one attributed
		// field. The usage line is added either way.
		if (fieldAttributes is { Count: > 0 })
		{
			helpLines.Add("Parameters:");
			foreach (var par in fieldAttributes)
				helpLines.Add("    -" + par.Name.Name + " = " + par.Name.Description);
		}

		helpLines.Add("\nUsage: -" + cmd.CommandId + " " + GetParamsUsage(fieldAttributes));
		helpLines.Add("");
		foreach (var line in helpLines)
			Console.WriteLine(line);
		return new HelpReturn { HelpLines = helpLines.ToArray() };
	}

	/// <summary>
	/// Builds the usage tail from parameter names, putting brackets around names that contain a
	/// space. For names Action and License Key it returns "Action [License Key]". Null or empty
	/// input gives an empty string, so the usage line ends with the command id and a space.
	/// </summary>
	private string GetParamsUsage(List<FieldAttributes> pars)
	{
		if (pars == null) return string.Empty;
		var usages = pars
			.Select(p => p.Name.Name.Contains(' ') ?
				"[" + p.Name.Name + "]" : p.Name.Name)
			.ToArray();
		if (usages.Length == 0) return string.Empty;
		return string.Join(' ', usages);
	}
}

public class HelpArgs : Arguments
{
	[Name("CommandId",
		"The Command Id which description and parameters will be shown.",
		FieldLayout.Default, FieldContentType.Default)]
	public string CommandId { get; set; }
}

public class HelpReturn : Return
{
    public string[] HelpLines { get; set; }
}
