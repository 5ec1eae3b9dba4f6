/*
 * Serves api/v2/schedules by combining three injected services. Create or replace runs a
 * "schedule" command through IQDevOpsFacade and returns only the new or existing Id. Reads go
 * through IScheduleService, whose results expose IsFailure and Value, and on failure the whole
 * result is passed to CustomResponse. The parsed command-line endpoint first loads the schedule,
 * then trims and parses its stored command line with ICommandLineParser.
 */
using Microsoft.AspNetCore.Mvc;
using TorveRo.Base.Domain.Commands;
using TorveRo.Web.Domain.CommandLineAggregate;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.ScheduleAggregate;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Controllers.V2.Schedule;

[ApiVersion("2.0")]
[Route("api/v{version:apiVersion}/schedules")]
public class SchedulesController : ApiControllerBase
{
    private readonly IQDevOpsFacade _facade;
    private readonly IScheduleService _scheduleService;
    private readonly ICommandLineParser _commandLineParser;

    public SchedulesController(IQDevOpsFacade facade, IScheduleService scheduleService, ICommandLineParser commandLineParser)
    {
        _facade = facade;
        _scheduleService = scheduleService;
        _commandLineParser = commandLineParser;
    }

    [HttpPost]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CreateOrReplaceScheduleResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> CreateOrReplace([FromBody] CreateOrReplaceScheduleRequest request)
    {
        // Every property of the request, including a null Id, is handed to the command builder as
        // a parameter.
        var command = QCommandBuilder.Create("schedule").WithParameters(request).Build();
        var response = await _facade.ExecuteCommand(command);

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // Only the Id is taken from the typed result, so other ScheduleReturn data is not sent
        // back.
        var returnData = response.GetResult<ScheduleReturn>();

        var resultResponse = new CreateOrReplaceScheduleResponse
        {
            Id = returnData.Id
        };

        return CustomResponse(resultResponse);
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(ScheduleDto[]), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetAllSchedules()
    {
        var response = await _scheduleService.GetAll();

        if (response.IsFailure)
        {
            // The failed result is passed whole, not its Value, so CustomResponse receives the
            // failure details.
            return CustomResponse(response);
        }

        return CustomResponse(response.Value);
    }

    [HttpGet("{id:guid}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(GetOneScheduleResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetOneScheduleById(Guid id)
    {
        var response = await _scheduleService.GetScheduleById(id);

        if (response.IsFailure)
        {
            return CustomResponse(response);
        }

        return CustomResponse(GetOneScheduleResponse.Create(response.Value));
    }

    [HttpGet("{id:guid}/command-line/parsed")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(GetParsedCommandLineResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetParsedCommandLineResponse(Guid id)
    {
        var scheduleResponse = await _scheduleService.GetScheduleById(id);

        if (scheduleResponse.IsFailure)
        {
            return CustomResponse(scheduleResponse);
        }

        // The first two characters are dropped before parsing. A 10-character line yields its last
        // 8. A line of exactly 2 yields an empty string. A shorter line makes Substring throw
        // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
        var commandLine = scheduleResponse.Value.CommandLine
            .Substring(2, scheduleResponse.Value.CommandLine.Length - 2);

        var parsedCommands = _commandLineParser.Parse(commandLine);

        return CustomResponse(new GetParsedCommandLineResponse
        {
            Commands = parsedCommands
        });

    }
}
