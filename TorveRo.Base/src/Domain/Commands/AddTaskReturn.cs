/*
 * Carries the full path of the task config file written.
 */
namespace TorveRo.Base.Domain.Commands;

public class AddTaskReturn : Return
{
    public string FileFullPath { get; set; }
}
