/*
 * Holds the config type to list. Validate builds a FluentValidation inline validator on each call
 * and fails when the value is null, empty or only whitespace.
 */
using FluentValidation;
using FluentValidation.Results;

namespace TorveRo.Base.Domain.Commands
{
    public class ListConfigsArgs : Arguments
    {
        [Name("ConfigType", "Config type to list", FieldLayout.Default, FieldContentType.Default)]
        public string ConfigType { get; set; }

        public override ValidationResult Validate()
        {
            InlineValidator<ListConfigsArgs> validator = new();

            validator.Add(x => x.RuleFor(i => i.ConfigType).NotEmpty());

            return validator.Validate(this);
        }
    }
}
