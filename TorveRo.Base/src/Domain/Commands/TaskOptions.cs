/*
 * Does no work and touches no runtime state: it wraps its arguments unchanged in the result, and
 * ShowOnUI false keeps it out of the UI.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class TaskOptions : BaseCommand<TaskOptionsReturn, TaskOptionsArgs>
{
    public override string CommandId => "taskoptions";
    public override string Name => "Task Options";
    public override string FullHelp => "Modify next task options before execution";
    public override string Group => "Tasks";
    public override bool ShowOnUI => false;

    protected override TaskOptionsReturn DoExecute(TaskOptionsArgs args)
    {
        return new TaskOptionsReturn { Options = args };
    }

}
