/*
 * Serves api/v2/tasks for listing, reading, deleting and creating or replacing tasks through
 * IQDevOpsFacade. Read and delete actions send raw command-line strings, and a task file name
 * taken from the route has its double quotes stripped and is then wrapped in quotes. Create or
 * replace builds an "addtask" command from the posted TaskModel. Detail results arrive as
 * AddTaskArgs and are reshaped with TaskModel.FromAddTaskArgs before being returned. Every action
 * returns the facade's problems through CustomResponse when IsSuccess is false.
 */
using Microsoft.AspNetCore.Mvc;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Models;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Controllers.V2.Tasks;

[ApiVersion("2.0")]
[Route("api/v{version:apiVersion}/tasks")]
public class TasksController : ApiControllerBase
{
    private readonly IQDevOpsFacade _devOpsFacade;

    public TasksController(IQDevOpsFacade devOpsFacade)
    {
        _devOpsFacade = devOpsFacade;
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(TaskDto), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetAllTasks()
    {
        var response = await _devOpsFacade.ExecuteCommandLine("-listtasks");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // Only the Data member of the typed list result is returned, not the wrapper.
        var returnedData = response.GetResult<ListTasksResult>().Data;

        return CustomResponse(returnedData);
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(TaskModel), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    [Route("{taskFile}")]
    public async Task<IActionResult> GetTaskDetail(string taskFile)
    {
        // Removing quotes before wrapping keeps the file name a single argument; for example, t"1
        // becomes "t1".
        var response = await _devOpsFacade.ExecuteCommandLine($"-detailtask \"{taskFile.Replace("\"", string.Empty)}\"");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        var returnedData = response.GetResult<DetailTaskResult>().Data;

        // The raw AddTaskArgs is not returned; mapping it gives the detail response the same shape
        // as the create request.
        var resultData = TaskModel.FromAddTaskArgs(returnedData);

        return CustomResponse(resultData);
    }

    [HttpDelete]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    [Route("{taskFile}")]
    public async Task<IActionResult> DeleteTask(string taskFile)
    {
        // The command sent is -deleteconfig, the same one the mail config controller uses, with
        // the task file name as its argument.
        var response = await _devOpsFacade.ExecuteCommandLine($"-deleteconfig \"{taskFile.Replace("\"", string.Empty)}\"");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // A null payload is passed through the object overload when the delete succeeds.
        return CustomResponse((object?)null);
    }

    [HttpPost]
    [Produces("application/json")]
    [ProducesResponseType(typeof(TaskIdentify), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    [Route("")]
    public async Task<IActionResult> CreateOrReplace([FromBody] TaskModel taskModel)
    {
        // Every TaskModel property, including null ones, is handed to the builder as a parameter
        // of "addtask".
        var command = QCommandBuilder.Create("addtask").WithParameters(taskModel).Build();
        var response = await _devOpsFacade.ExecuteCommand(command);

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // The identity echoes the request's TaskFile, not a value read from the facade result, so
        // a null TaskFile is returned as null.
        var returnModel = new TaskIdentify
        {
            TaskFile = taskModel.TaskFile
        };

        return CustomResponse(returnModel);
    }
}
