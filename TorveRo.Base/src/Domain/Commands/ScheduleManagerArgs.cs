/*
 * Arguments for managing schedules: an action defaulting to Show and a schedule id that may be
 * partial.
 */
using FluentValidation;
using FluentValidation.Results;

namespace TorveRo.Base.Domain.Commands;

public class ScheduleManagerArgs : Arguments
{
    public enum ActionEnum { Show, Delete, Execute }

    [Name("Action", "Action to execute", FieldLayout.Default)]
    [EnumList(typeof(ActionEnum))]
    public ActionEnum Action { get; set; } = ActionEnum.Show;

    [Name("Schedule Id", "Schedule Id that will be deleted or edited (can be partial)", FieldLayout.Default)]
    public string ScheduleId { get; set; }

    public override ValidationResult Validate()
    {
        InlineValidator<ScheduleManagerArgs> validator = new();
        validator.Add(v => v.RuleFor(x => x.Action).IsInEnum());
        // The id rule applies to every action, Show included, so at least four characters are
        // required.
        validator.Add(v => v.RuleFor(x => x.ScheduleId).NotEmpty().MinimumLength(4));

        return validator.Validate(this);
    }
}
