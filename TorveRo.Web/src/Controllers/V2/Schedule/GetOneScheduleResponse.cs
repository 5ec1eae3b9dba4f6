/*
 * Wraps one schedule in Data, and Create is the factory SchedulesController uses after a
 * successful lookup by id.
 */
using TorveRo.Web.Domain.ScheduleAggregate;

namespace TorveRo.Web.Controllers.V2.Schedule;

public class GetOneScheduleResponse
{
    public ScheduleDto Data { get; init; }

    public static GetOneScheduleResponse Create(ScheduleDto schedule) => new GetOneScheduleResponse
    {
        Data = schedule
    };
}
