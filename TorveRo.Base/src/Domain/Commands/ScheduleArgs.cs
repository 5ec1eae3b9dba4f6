/*
 * Defines the inputs for creating or updating a schedule and checks them with a FluentValidation
 * InlineValidator built on each call to Validate. Name, Description, StartDate, CronExpression and
 * CommandLine must be non-empty. CommandLine must also match a command-line prefix pattern. Id and
 * Disabled are not checked.
 */
using FluentValidation;
using FluentValidation.Results;
using System.Text.RegularExpressions;

namespace TorveRo.Base.Domain.Commands;

public class ScheduleArgs : Arguments
{
    [Name("Name", "Name schedule for simple identification")]
    public string Name { get; set; }
    [Name("Description", "Description schedule for detailed identification")]
    public string Description { get; set; }
    [Name("Start Date", "Start date for scheduling to start")]
    public DateTime? StartDate { get; set; }
    [Name("Cron Expression", "Cron expression for schedule trigger timing ex: \"0 0/5 * ? * * *\"")]
    public string CronExpression { get; set; }
    [Name("Command Line", "Command line to be executed (must start with '> ') ex: '> -version'")]
    public string CommandLine { get; set; }
    [Name("Id", "Schedule Id to update leave empty to create a new one")]
    public Guid? Id { get; set; }
    [Name("Disabled", "Schedule disabled state")]
    public bool? Disabled { get; set; }

    public override ValidationResult Validate()
    {
        var validator = new InlineValidator<ScheduleArgs>();

        validator.Add(x => x.RuleFor(i => i.Name).NotEmpty());
        validator.Add(x => x.RuleFor(i => i.Description).NotEmpty());
        // For a nullable date, NotEmpty fails both on null and on the default DateTime value.
        validator.Add(x => x.RuleFor(i => i.StartDate).NotEmpty());
        // Only presence is checked here; the cron syntax itself is not validated.
        validator.Add(x => x.RuleFor(i => i.CronExpression).NotEmpty());
        // Requires '>' then one whitespace character, '-', a letter and at least one more
        // character: "> -version" passes, "> -v" and ">-version" fail.
        validator.Add(x => x.RuleFor(i => i.CommandLine).NotEmpty().Matches(new Regex("^(>\\s)-[A-z].+", RegexOptions.IgnoreCase))
            .WithMessage("{PropertyName} must starts with '> -[command name]...'"));

        return validator.Validate(this);
    }

}
