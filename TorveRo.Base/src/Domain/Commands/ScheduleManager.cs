/*
 * Carries out one of three actions on a stored schedule, chosen by the action argument: delete it,
 * log its fields, or run its stored command line through the executor. Each action addresses the
 * schedule by Id in the runtime's schedule repository and reports through a ScheduleManagerReturn
 * that holds a message or an exception. DoExecute dispatches to the action and logs the message of
 * results without an error. GenerateCommandLine builds text that calls this command by its
 * "schedulem" id.
 */
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Base.Domain.Commands;

public class ScheduleManager : BaseCommand<ScheduleManagerReturn, ScheduleManagerArgs>
{
    private ScheduleManagerReturn DeleteSchedule(ScheduleManagerArgs args)
    {
        // Unlike ExecuteSchedule, a missing schedule is reported with the message constructor
        // rather than with an exception.
        var deleted = Runtime.ScheduleRepository.DeleteSchedule(args.ScheduleId);
        
        if (deleted)
            return new ScheduleManagerReturn($"Schedule {args.ScheduleId} was deleted");
        
        return new ScheduleManagerReturn($"Schedule {args.ScheduleId} not found");
    }

    /// <summary>
    /// Re-checks the "&gt; " prefix because stored data can bypass the argument validation.
    /// </summary>
    private ScheduleManagerReturn ExecuteSchedule(ScheduleManagerArgs args)
    {
        var schedule = Runtime.ScheduleRepository.FindSchedule(args.ScheduleId);
        if (schedule == null)
            return new ScheduleManagerReturn(new Exception($"Schedule ({args.ScheduleId}) not found"));

        Runtime.Log.Info("Schedule ID is: {ScheduleId}", schedule.Id);
        Runtime.Log.Info("Schedule Command Line is: {CommandLine}", schedule.CommandLine);

        // Only an explicit true blocks the run; any other Disabled value lets the schedule
        // proceed.
        if (schedule.Disabled == true)
            return new ScheduleManagerReturn(new Exception($"Schedule ({args.ScheduleId}) is disabled"));

        // These checks all run before the executor is called, so a missing, disabled or malformed
        // schedule runs nothing.
        if (!schedule.CommandLine.StartsWith("> "))
            return new ScheduleManagerReturn(new Exception("Schedule command line invalid, must be start with '> '"));

        var line = schedule.CommandLine;
        // Drops the "> " prefix and splits the rest into arguments for the executor.
        var cmds = SplitUtils.SplitBySpaces(line[2..]);

        // The executor receives the split arguments as if they had been typed, so a stored "> -x a
        // b" runs the arguments split from "-x a b".
        var returns = Executor.Execute(cmds);

        // Each executor return is cast to object, so callers receive the results without their
        // concrete types.
        return new ScheduleManagerReturn($"Schedule ({args.ScheduleId}) executed.")
        {
            Results = returns.Cast<object>().ToList()
        };

    }

    private ScheduleManagerReturn ShowSchedule(ScheduleManagerArgs args)
    {
        var schedule = Runtime.ScheduleRepository.FindSchedule(args.ScheduleId);
        if (schedule == null)
            return new ScheduleManagerReturn($"Schedule {args.ScheduleId} not found");

        Runtime.Log.Info("---- SCHEDULE BEGIN ----");
        Runtime.Log.Info($"Schedule Id: {schedule.Id}");
        Runtime.Log.Info($"Schedule Name: {schedule.Name}");
        Runtime.Log.Info($"Schedule Description: {schedule.Description}");
        // The "g" format writes the start date in the current culture's short date and short time
        // pattern.
        Runtime.Log.Info($"Schedule StartDate: {schedule.StartDate:g}");
        Runtime.Log.Info($"Schedule CronExpression: {schedule.CronExpression}");
        Runtime.Log.Info($"Schedule Command Line: {schedule.CommandLine}");
        Runtime.Log.Info("---- SCHEDULE END ----");

        // The found record is attached so callers get the data itself, not just the log lines.
        return new ScheduleManagerReturn($"Schedule shown")
        {
            Schedule = schedule
        };
    }

    public override string CommandId => "schedulem";
    public override string Name => "Schedule Manager";
    public override string FullHelp => "Manager an existing schedule like delete or show";
    public override string Group => "Schedules";

    /// <summary>
    /// Builds the command line that shows, deletes or runs a schedule, for example "-schedulem
    /// Delete &lt;id&gt;".
    /// </summary>
    public static string GenerateCommandLine(ScheduleManagerArgs.ActionEnum action, string scheduleId)
    {
        // The enum is written by its member name and joined to the id with single spaces;
        // "-schedulem" matches this command's CommandId.
        return $"-schedulem {action} {scheduleId}";
    }

    protected override ScheduleManagerReturn DoExecute(ScheduleManagerArgs args)
    {
        // Any ActionEnum value other than Delete, Show and Execute throws instead of returning an
        // error result.
        var result = args.Action switch
        {
            ScheduleManagerArgs.ActionEnum.Delete => DeleteSchedule(args),
            ScheduleManagerArgs.ActionEnum.Show => ShowSchedule(args),
            ScheduleManagerArgs.ActionEnum.Execute => ExecuteSchedule(args),
            _ => throw new ArgumentOutOfRangeException("Action", "Invalid Schedule Manager Action")
        };

        // Error results are not logged here; their message is kept on the return.
        if (result.LastError == null)
            Runtime.Log.Info(result.ActionMessage);

        return result;
    }
}
