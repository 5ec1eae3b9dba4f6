/*
 * Request body for the schedule command. Every field is nullable, and only Id can be set after
 * initialization.
 */
namespace TorveRo.Web.Controllers.V2.Schedule;

public class CreateOrReplaceScheduleRequest
{
    public Guid? Id { get; set; }
    public string? Name { get; init; }
    public string? Description { get; init; }
    public DateTime? StartDate { get; init; }
    public string? CronExpression { get; init; }
    public string? CommandLine { get; init; }
    public bool? Disabled { get; init; }
}
