/*
 * Stores one saved schedule with init-only fields and records its own full type name in
 * ConfigFileType when constructed.
 */
namespace TorveRo.Base.Domain.Commands;

public sealed class ScheduleData : IJsonIdentifiable
{
    public ScheduleData()
    {
        ConfigFileType = GetType().FullName;
    }

    public Guid Id { get; init; }
    public string Name { get; init; }
    public string Description { get; init; }

    public DateTime StartDate { get; init; }

    public string CronExpression { get; init; }

    public string CommandLine { get; init; }

    public bool? Disabled { get; init; }

    public string ConfigFileType { get; private set; }
}
