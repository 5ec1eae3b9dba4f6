/*
 * Maps service outcomes to HTTP results for derived API controllers: failures become 400 with a
 * RequestProblems body, successes carrying a value become 200, and successes without one become
 * 204. Overloads accept a plain object, a RequestProblems, a Result, a ResultValue<T> or a
 * FluentValidation result.
 */
using FluentValidation.Results;
using Microsoft.AspNetCore.Mvc;
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Controllers
{   
    [ApiController]
    public abstract class ApiControllerBase : ControllerBase
    {
        protected IActionResult CustomResponse(object? response = null)
        {
            return response != null ? Ok(response) : NoContent();
        }

        protected IActionResult CustomResponse(RequestProblems requestProblems)
        {
            return BadRequest(requestProblems);
        }

        protected IActionResult CustomResponse(Result result)
        {
            return result.IsFailure ? BadRequest(RequestProblems.Create(result)) : NoContent();
        }

        protected IActionResult CustomResponse<T>(ResultValue<T> result)
        {
            if (result.IsFailure)
            {
                return BadRequest(RequestProblems.Create(result));
            }

            // A successful result whose value is null gives 204 rather than 200 with an empty
            // body.
            return !result.ValueIsNull ? Ok(result.Value) : NoContent();
        }

        protected IActionResult CustomResponse(ValidationResult? validationResult)
        {
            // The validation result is dereferenced directly, so callers must pass a non-null one;
            // a valid result gives 204.
            return !validationResult!.IsValid ? BadRequest(RequestProblems.Create(validationResult)) : NoContent();
        }
    }
}
