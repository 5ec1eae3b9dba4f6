/*
 * Wraps a schedule list in Data, which is an empty array rather than null by default.
 */
using TorveRo.Web.Domain.ScheduleAggregate;

namespace TorveRo.Web.Controllers.V2.Schedule;

public class GetAllSchedulesResponse
{
    public ScheduleDto[] Data { get; init; } = Array.Empty<ScheduleDto>();
}
