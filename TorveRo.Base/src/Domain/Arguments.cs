/*
 * Base for argument types: ConfigFileType holds the concrete subclass's full name, and Validate
 * defaults to an empty, valid result.
 */
using FluentValidation;
using FluentValidation.Results;

namespace TorveRo.Base.Domain;

public abstract class Arguments : IJsonIdentifiable
{
    protected Arguments()
    {
        ConfigFileType = this.GetType().FullName;
    }

    public string ConfigFileType { get; private set; }

    public virtual ValidationResult Validate()
    {
        return new ValidationResult();
    }
}
