/*
 * Declares how schedules are listed, created, deleted and looked up, each answer wrapped in a
 * Result that can hold errors, plus the records those answers carry.
 */
using TorveRo.Base.Domain.Commands;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Domain.ScheduleAggregate;

public interface IScheduleService
{
    Task<ResultValue<ScheduleDto[]>> GetAll();
    Task<ResultValue<NewScheduleDto>> CreateSchedule(ScheduleArgs input);
    Task<Result> DeleteSchedule(string id);
    Task<ResultValue<ScheduleDto>> GetScheduleById(Guid id);
}

public record ScheduleDto(Guid Id, string Name, string Description, DateTime StartDate, string CronExpression, string CommandLine, bool Disabled);

/// <summary>
/// Creation answers only the new schedule's id.
/// </summary>
public record NewScheduleDto(Guid Id);
