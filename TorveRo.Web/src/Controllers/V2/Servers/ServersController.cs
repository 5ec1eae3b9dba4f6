/*
 * Serves api/v2/servers for listing, deleting and adding servers through IQDevOpsFacade. Listing
 * and deleting send raw command-line strings. Adding validates the ServerModel, builds an
 * "addserver" command from it and returns the same model with passwords masked. Failures from the
 * facade are returned as its problems through CustomResponse. Validation failures are returned
 * directly, and in that case no command is sent.
 */
using Microsoft.AspNetCore.Mvc;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Models;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Controllers.V2.Servers;

[ApiVersion("2.0")]
[Route("api/v{version:apiVersion}/servers")]
public class ServersController : ApiControllerBase
{
    private readonly IQDevOpsFacade _facade;

    public ServersController(IQDevOpsFacade facade)
    {
        _facade = facade;
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(ServerDto), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetAllServers()
    {
        var response = await _facade.ExecuteCommandLine("-servers");

        if(!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // Only the Servers collection of the typed result is returned.
        var returned = response.GetResult<ListServersReturn>().Servers;

        return CustomResponse(returned);

    }

    [HttpDelete]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    [Route("{serverName}")]
    public async Task<IActionResult> DeleteServer(string serverName)
    {
        // Quotes are stripped from the name and it is re-wrapped in quotes, so it reaches
        // -serverdelete as a single argument; for example, a"b becomes "ab".
        var response = await _facade.ExecuteCommandLine($"-serverdelete \"{serverName.Replace("\"", string.Empty)}\"");

        return !response.IsSuccess()
            ? CustomResponse(response.GetAllProblems())
            : CustomResponse((object?)null);
    }

    [HttpPost]
    [Produces("application/json")]
    [ProducesResponseType(typeof(ServerModel), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> AddServer([FromBody] ServerModel request)
    {
        var validationResult = request.Validate();
        if(!validationResult.IsValid)
        {
            // Invalid input returns here, before the facade is called.
            return CustomResponse(validationResult);
        }

        var command = QCommandBuilder.Create("addserver").WithParameters(request).Build();
        var response = await _facade.ExecuteCommand(command);

        // The command has already been built and run before ProtectPasswords is called, so the
        // submitted passwords are what it received. The response echoes the request with Password
        // and CertificatePassword set to "*".
        return response.IsSuccess()
            ? CustomResponse(request.ProtectPasswords())
            : CustomResponse(response.GetAllProblems());
    }
}
