/*
 * Holds the schedule Id that the schedule command reports after a create or replace.
 */
namespace TorveRo.Web.Controllers.V2.Schedule;

public class CreateOrReplaceScheduleResponse
{
    public Guid Id { get; init; }
}
