/*
 * Toggles whether the runtime prompts the user for command parameters, flipping the shared flag on
 * every run and logging the new state.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class Interactive : BaseCommand<InteractiveReturn, InteractiveArgs>
{
	public override bool ShowOnUI => false;
	public override string CommandId => "interactive";
	public override string Name => "Interactive Commands";
	public override string Group => "Others";
	public override string FullHelp => "Indicates when to prompt the user for typing parameters";
	public override char[] SecondaryIds => new[] { 'i' };
	
	protected override InteractiveReturn DoExecute(InteractiveArgs args)
	{
		// No argument sets the state, so running the command twice returns to the original
		// setting.
		Runtime.InteractiveCommands = !Runtime.InteractiveCommands;
		var state = Runtime.InteractiveCommands ? "on" : "off";
		Runtime.Log.Info("Interactive command is " + state);
		return new InteractiveReturn();
	}
}

public class InteractiveArgs : Arguments
{
}

public class InteractiveReturn : Return
{
}
