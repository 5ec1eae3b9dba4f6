/*
 * Connection settings collected for a server config file, with Validate requiring only FileName
 * and Host. The Name attributes label each field for input. The two password fields pass through
 * JsonPasswordConverter when serialized with System.Text.Json.
 */
using FluentValidation;
using FluentValidation.Results;
using TorveRo.Base.Infra.Converters;
using System.Text.Json.Serialization;

namespace TorveRo.Base.Domain.Commands;

public class AddServerArgs : Arguments
{
    

    /// <summary>
    /// Anonymous is the zero member, so a new instance starts with it as AuthenticationType.
    /// </summary>
    public enum AuthenticationTypeEnum
    {
        Anonymous,
        CurrentUser,
        Login,
        Certificate,
        ApiKey
    }

    /// <summary>
    /// The same ExtraInfo type appears on ServerDeleteArgs.ServerName and ServerUseArgs.Server.
    /// </summary>
    [Name("FileName config file", "Server config file name that will be created", FieldLayout.FilePath)]
    [ExtraInfo(typeof(AddServerArgs))]
    public string FileName { get; set; }

    [Name("Host URL", "Garvovex Sense Server to connect to. Use 'https://garvovex-server.com'", FieldLayout.Default)]
    public string Host { get; set; }

    [Name("Virtual Proxy", "Garvovex Sense Virtual Proxy prefix. Leave blank if default.", FieldLayout.Default)]
    public string VirtualProxy { get; set; }

    [Name("Authentication Type", "How the app will authenticate in Garvovex Sense Server", FieldLayout.Default)]
    [EnumList(typeof(AuthenticationTypeEnum))]
    public AuthenticationTypeEnum AuthenticationType { get; set; }

    [Name("User Name", "User Login with Domain name. Example: MyDomain\\MyLogin", FieldLayout.Default)]
    public string User { get; set; }

    [Name("Password", "User Password / ApiToken", FieldLayout.Password)]
    [JsonConverter(typeof(JsonPasswordConverter))]
    public string Password { get; set; }

    [Name("Token", "This token needs to be created in Garvovex Saas environment", FieldLayout.Default)]
    public string Token { get; set; }

    [Name("Certificate Path", "Folder with the 'client.pfx' file, exported from Garvovex Sense Server", FieldLayout.Default)]
    public string CertificatePath { get; set; }

    [Name("Certificate Password", "Certificate Password", FieldLayout.Password)]
    [JsonConverter(typeof(JsonPasswordConverter))]
    public string CertificatePassword { get; set; }

    [Name("Show Browser", "If true will show authentication browser", FieldLayout.OnOff)]
    public bool ShowBrowser { get; set; }


    /// <summary>
    /// Splits User on backslashes and takes the first piece. "MyDomain\MyLogin" gives "MyDomain",
    /// but "bob" with no backslash gives "bob" itself, and a null User gives empty.
    /// </summary>
    internal string Domain => User?.Split('\\').GetValue(0)?.ToString() ?? string.Empty;
    /// <summary>
    /// Text after the first backslash; with no backslash this returns empty.
    /// </summary>
    internal string UserName => User?.Split('\\') is { Length: > 1 } parts ? parts[1] : string.Empty;

    /// <summary>
    /// No rule depends on AuthenticationType, so Login without User or Certificate without
    /// CertificatePath still passes. A fresh validator is built on each call.
    /// </summary>
    public override ValidationResult Validate()
    {

        InlineValidator<AddServerArgs> validator = new();
        validator.Add(v => v.RuleFor(x => x.FileName).NotEmpty());
        validator.Add(v => v.RuleFor(x => x.Host).NotEmpty());

        return validator.Validate(this);

    }

}
