/*
 * Flattens problems from a Result, a FluentValidation result or plain strings into the text array
 * of a 400 body, and turns validation failures into a failed ResultValue.
 */
using FluentValidation.Results;

namespace TorveRo.Web.Domain.SharedModels;

/// <summary>
/// The body of a 400 answer: one text per problem.
/// </summary>
public class RequestProblems
{
    private RequestProblems(IEnumerable<string> problems)
    {
        // ToArray runs the lazy Select of each Create overload once, here, so Problems is fixed
        // afterwards.
        Problems = problems.ToArray();
    }

    public string[] Problems { get; }

    public static RequestProblems Create(Result result) => new(result.Errors.Select(i => i.Message));
    public static RequestProblems Create(ValidationResult validationResult) => new(validationResult.Errors.Select(i => i.ErrorMessage));
    public static RequestProblems Create(string problem) => new(new[] { problem });
    public static RequestProblems Create(IEnumerable<string> problems) => new(problems);
}

public static class ValidationResultExtensions
{
    /// <summary>
    /// The result fails only if validation had at least one error, and its Value stays default.
    /// </summary>
    public static ResultValue<T> ToErrorResult<T>(this ValidationResult validationResult) =>
        new(validationResult.Errors.Select(i => new Error(i.ErrorMessage)));
}
