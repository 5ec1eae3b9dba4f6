/*
 * Lists, creates, deletes and looks up schedules by sending QCommands through the QDevOps facade
 * and translating the response into Result types. Each operation reads only the first entry of the
 * response's Results: a null Results list turns the response Message into an error, an
 * unsuccessful entry supplies its last error message, and a successful entry is cast to the return
 * type its command produces. Lookup by id reuses the full listing and filters it in memory.
 */
using TorveRo.Base.Domain.Commands;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Domain.ScheduleAggregate
{
    public class ScheduleService : IScheduleService
    {
        private readonly IQDevOpsFacade _facade;

        public ScheduleService(IQDevOpsFacade facade)
        {
            _facade = facade;
        }

        public async Task<ResultValue<ScheduleDto[]>> GetAll()
        {
            // Value is read without a check because the literal name is non-blank, so Create
            // cannot fail here.
            var command = QCommand.Create("schedules").Value;

            var response = await _facade.ExecuteCommand(command);

            var firstResult = response.Results?.First();

            if (firstResult is null)
            {
                return Result.Failure<ScheduleDto[]>(new Error(response.Message));
            }

            if (!firstResult.Succces)
            {
                return Result.Failure<ScheduleDto[]>(new Error(firstResult.Return.LastErrorMessage));
            }

            // The payload is cast to ListSchedulesReturn and each schedule becomes a ScheduleDto,
            // with a missing Disabled flag mapped to false.
            return Result.Success(((ListSchedulesReturn)firstResult.Payload).Schedules.Select(i => new ScheduleDto(i.Id, i.Name, i.Description, i.StartDate, i.CronExpression, i.CommandLine, i.Disabled.GetValueOrDefault())).ToArray());
        }

        public async Task<ResultValue<NewScheduleDto>> CreateSchedule(ScheduleArgs input)
        {
            // Validation runs before any command is built, so invalid input never reaches the
            // facade.
            var validations = input.Validate();

            if (!validations.IsValid)
            {
                return validations.ToErrorResult<NewScheduleDto>();
            }

            // Parameters go in the order Name, Description, StartDate, CronExpression,
            // CommandLine; StartDate uses the round-trip "O" format so its full precision and
            // offset survive as text.
            var command = QCommand.Create("schedule",
                                        null, new QParameter("Name", input.Name),
                                                    new QParameter("Description", input.Description),
                                                    new QParameter("StartDate", input.StartDate.Value.ToString("O")),
                                                    new QParameter("CronExpression", input.CronExpression),
                                                    new QParameter("CommandLine", input.CommandLine)).Value;

            var response = await _facade.ExecuteCommand(command);

            var firstResult = response.Results?.First();

            if (firstResult is null)
            {
                return Result.Failure<NewScheduleDto>(new Error(response.Message));
            }

            if(!firstResult.Succces)
            {
                return Result.Failure<NewScheduleDto>(new Error(firstResult.Return.LastErrorMessage));
            }

            // The new schedule's Id is read from Return, not Payload.
            return Result.Success(new NewScheduleDto(((ScheduleReturn)firstResult.Return).Id));
        }

        public async Task<Result> DeleteSchedule(string id)
        {
            // Deletion is the "schedulem" command with Action set to delete and the target
            // ScheduleId.
            var command = QCommand.Create("schedulem",
                                          null, new QParameter("Action", "delete"),
                                                      new QParameter("ScheduleId", id)).Value;

            var response = await _facade.ExecuteCommand(command);

            var firstResult = response.Results?.First();

            if (firstResult == null)
            {
                return Result.Failure(new Error(response.Message));
            }

            return firstResult.Succces ? Result.Success() : Result.Failure(new Error(firstResult.Return.LastErrorMessage));
        }

        public async Task<ResultValue<ScheduleDto>> GetScheduleById(Guid id)
        {
            // Each lookup costs a full listing call; a listing failure is passed through with its
            // errors unchanged.
            var schedules = await GetAll();

            if(schedules.IsFailure)
            {
                return new ResultValue<ScheduleDto>(schedules.Errors);
            }

            var schedule = schedules.Value.FirstOrDefault(x => x.Id == id);

            // An id absent from the listing gives a "Schedule not found" failure instead of a null
            // value.
            return schedule == null ? new ResultValue<ScheduleDto>(new Error("Schedule not found")) : new ResultValue<ScheduleDto>(schedule);
        }
    }
}
