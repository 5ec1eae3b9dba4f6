/*
 * Helpers that log FluentValidation failures through a command's runtime log, or turn them into a
 * ValidationException.
 */
using System.Linq;
using FluentValidation;
using FluentValidation.Results;

namespace TorveRo.Base.Domain.Extensions
{
    public static class ValidationResultExtensions
    {
        public static void LogValidations(this ValidationResult validationResult, IBaseCommand command)
        {
            validationResult.Errors.ForEach(i => command.Runtime.Log.Info($"Command {command.CommandId} validations: {i}"));
        }

        public static ValidationException ToException(this ValidationResult validationResult)
        {
            // The message joins every error's text with newlines, and the error list is kept on
            // the exception for callers.
            return new ValidationException(string.Join("\n", validationResult.Errors.Select(i => i.ErrorMessage)), validationResult.Errors);
        }
    }
}
