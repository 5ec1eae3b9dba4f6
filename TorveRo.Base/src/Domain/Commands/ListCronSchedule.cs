/*
 * Reads every saved schedule from the repository, logs them as a fixed-width table and returns the
 * same list to the caller.
 */
using System.Collections.Generic;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Domain.Models;

namespace TorveRo.Base.Domain.Commands
{
    public class ListSchedules : BaseCommand<ListSchedulesReturn, ListSchedulesArgs>
    {
        public override string CommandId => "schedules";
        public override string Name => "List Schedules";
        public override string FullHelp => "List all created schedules";
        public override string Group => "Schedules";


        protected override ListSchedulesReturn DoExecute(ListSchedulesArgs args)
        {
            var schedules = Runtime.ScheduleRepository.GetAll();

            // These column widths match the row format below, and the dashed rule is 110
            // characters wide.
            Runtime.Log.Info($"{"Id",-8} {"Schedule Name",-20} {"Start At",-17} {"Cron Expression",-20} {"Command Line",-30}");
            Runtime.Log.Info("".PadRight(110, '-'));

            foreach (var schedule in schedules)
            {
                // The Id is cut to its first eight characters. The name is padded and then cut, so
                // it always fills exactly 20; for example, a 25-character name keeps its first 20.
                // The start date uses the short general date-and-time format.
                Runtime.Log.Info($"{schedule.Id.ToString().Substring(0, 8),-8} {schedule.Name.PadRight(20).Substring(0, 20),-20} {schedule.StartDate,-17:g} {schedule.CronExpression,-20} {schedule.CommandLine,-30}");
            }

            // The count comes from the list itself, so with no schedules only the header, the rule
            // and "End of listing (0 schedules)" are logged.
            Runtime.Log.Info($"End of listing ({schedules.Count} schedules)");

            return new ListSchedulesReturn
            {
                Schedules = schedules,
            };
        }
    }

    public class ListSchedulesReturn : Return
    {
        public IList<ScheduleData> Schedules { get; set; }
    }
    public class ListSchedulesArgs : Arguments { }
}
