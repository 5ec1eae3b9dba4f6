/*
 * Returns the Guid of the schedule an action produced.
 */
namespace TorveRo.Base.Domain.Commands;

public class ScheduleReturn : Return
{
    public Guid Id { get; init; }
}
