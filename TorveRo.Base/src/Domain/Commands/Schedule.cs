/*
 * Turns the schedule arguments into a ScheduleData record, saves it through the runtime's schedule
 * repository and returns the record's Id so other commands can refer to the schedule; CanBeChained
 * reports false for this command.
 */
using FluentValidation;
using TorveRo.Base.Domain.Plugins;
using FluentValidation.Results;

namespace TorveRo.Base.Domain.Commands;

public class Schedule : BaseCommand<ScheduleReturn, ScheduleArgs>
{
    public override string CommandId => "schedule";
    public override string Name => "Schedule Create";
    public override string FullHelp => "Create a schedule to fire and run commands";
    public override string Group => "Schedules";
    public override bool CanBeChained => false;

    /// <summary>
    /// Creates a schedule, or overwrites one when an Id is supplied.
    /// </summary>
    protected override ScheduleReturn DoExecute(ScheduleArgs options)
    {
        // A missing StartDate or Disabled falls back to its type default, so an absent Disabled
        // saves an enabled schedule, and a missing Id gets a fresh Guid.
        var schedule = new ScheduleData
        {
            Name = options.Name,
            StartDate = options.StartDate.GetValueOrDefault(),
            CronExpression = options.CronExpression,
            Description = options.Description,
            CommandLine = options.CommandLine,
            Id = options.Id ?? Guid.NewGuid(),
            Disabled = options.Disabled.GetValueOrDefault()
        };

        Runtime.ScheduleRepository.Save(schedule);

        Runtime.Log.Info("Schedule ({Id}) was saved", schedule.Id);

        // The returned Id is the one that was saved, whether it was supplied or generated.
        return new ScheduleReturn() { Id = schedule.Id };
    }
}
