/*
 * Exposes HTTP endpoints under api/v2/mailconfig that list, fetch, create or replace, and delete
 * mail configurations by passing work to IQDevOpsFacade. Listing, fetching and deleting send a raw
 * command-line string, while create or replace builds a "configmail" command from the request body
 * with QCommandBuilder. Every action checks IsSuccess first and hands the facade's problems to
 * CustomResponse on failure. Otherwise it unwraps a typed result or echoes request data. The
 * controller keeps no state of its own beyond the injected facade.
 */
using Microsoft.AspNetCore.Mvc;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Models;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Controllers.V2.MailConfig;

[ApiVersion("2.0")]
[Route("api/v{version:apiVersion}/mailconfig")]
public class MailConfigController : ApiControllerBase
{
    private readonly IQDevOpsFacade _facade;

    public MailConfigController(IQDevOpsFacade facade)
    {
        _facade = facade;
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(ConfigMailDto[]), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetAllMailConfigs()
    {
        var response = await _facade.ExecuteCommandLine($"-listmailconfigs");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        var returned = response.GetResult<ListConfigMailReturn>();

        return CustomResponse(returned.Configs);
    }

    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(ConfigMailDto), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    [Route("{configFile}")]
    public async Task<IActionResult> GetMailConfig(string configFile)
    {
        // No single-item command is sent here; the full list is fetched and filtered in memory, so
        // each lookup costs a full listing.
        var response = await _facade.ExecuteCommandLine($"-listmailconfigs");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        var returned = response.GetResult<ListConfigMailReturn>();

        // The match is exact and case-sensitive, and when no entry has this ConfigFile,
        // FirstOrDefault yields null, which is what gets passed to CustomResponse.
        var configMail = returned.Configs.FirstOrDefault(x => x.ConfigFile == configFile);

        return CustomResponse(configMail);
    }

    [HttpPost]
    [Produces("application/json")]
    [ProducesResponseType(typeof(MailConfigIdentity), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ProblemDetails), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> CreateOrReplace([FromBody] MailConfigModel model)
    {
        // A null ConfigFile throws before any command is built or sent, while an empty string
        // passes this check.
        ArgumentNullException.ThrowIfNull(model.ConfigFile);

        var command = QCommandBuilder.Create("configmail")
            .WithParameters(model)
            .Build();

        var response = await _facade.ExecuteCommand(command);

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // The identity returned comes from the request's ConfigFile, not from anything in the
        // facade result.
        var returnData = new MailConfigIdentity
        {
            ConfigFile = model.ConfigFile
        };

        return CustomResponse(returnData);
    }

    [HttpDelete]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(RequestProblems), StatusCodes.Status400BadRequest)]
    [Route("{configFile}")]
    public async Task<IActionResult> DeleteMailConfig(string configFile)
    {
        // Double quotes are stripped before the name is wrapped in quotes so it stays one quoted
        // argument; for example, my"cfg becomes "mycfg".
        var response = await _facade.ExecuteCommandLine($"-deleteconfig \"{configFile.Replace("\"", string.Empty)}\"");

        if (!response.IsSuccess())
        {
            return CustomResponse(response.GetAllProblems());
        }

        // The cast gives null a static type, so the call binds to the object-accepting
        // CustomResponse overload.
        return CustomResponse((object?)null);
    }

}
