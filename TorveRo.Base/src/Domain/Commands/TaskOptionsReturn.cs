namespace TorveRo.Base.Domain.Commands;

/// <summary>
/// Carries the TaskOptions arguments back unchanged to the caller.
/// </summary>
public class TaskOptionsReturn : Return
{
    public TaskOptionsArgs Options { get;  set; }
}
