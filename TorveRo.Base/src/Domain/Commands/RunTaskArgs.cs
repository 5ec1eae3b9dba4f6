namespace TorveRo.Base.Domain.Commands;

/// <summary>
/// Names a file created by AddTask inside the config folder.
/// </summary>
public class RunTaskArgs : Arguments
{
    
    /// <summary>
    /// Name of the config file create with addtask command
    /// </summary>
    [Name("Task File","Settings file to execute task. Created by command 'addtask'", FieldLayout.FilePath)]
    [ExtraInfo(typeof(AddTaskArgs))]
    public string TaskFile { get; set; }

}
