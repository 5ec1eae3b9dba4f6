/*
 * Request and response body for adding a server. Validate checks the required fields before any
 * command is sent. ProtectPasswords overwrites both secrets on this same instance so it can be
 * echoed back. Callers must run the command before masking, or the masked values would be what
 * gets sent.
 */
using FluentValidation;
using FluentValidation.Results;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Web.Controllers.V2.Servers;
public class ServerModel
{

    public ValidationResult Validate()
    {
        // A new InlineValidator is built on each call, so the rules live only here.
        var validator = new InlineValidator<ServerModel>();
        validator.Add(x => x.RuleFor(e => e.FileName).NotEmpty());
        validator.Add(x => x.RuleFor(e => e.Host).NotEmpty());
        // IsInEnum rejects numeric values that are not defined members of AuthenticationTypeEnum.
        validator.Add(x => x.RuleFor(e => e.AuthenticationType).IsInEnum());

        return validator.Validate(this);
    }

    /// <summary>
    /// This mutates the current object and returns it, so any other reference to the instance also
    /// sees "*" afterwards.
    /// </summary>
    public ServerModel ProtectPasswords()
    {
        Password = "*";
        CertificatePassword = "*";

        return this;
    }

    public string FileName { get; set; } = string.Empty;
    public string Host { get; set; } = string.Empty;
    public string User { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    /// <summary>
    /// Unlike the other strings, this one has no initializer and stays null when omitted.
    /// </summary>
    public string VirtualProxy { get; set; }
    public string CertificatePath { get; set; } = string.Empty;
    public string CertificatePassword { get; set; } = string.Empty;
    public bool? ShowBrowser { get; set; } = false;
    public AddServerArgs.AuthenticationTypeEnum AuthenticationType { get; set; }
}
