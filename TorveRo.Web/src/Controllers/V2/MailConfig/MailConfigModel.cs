/*
 * Request body for creating or replacing a mail configuration, whose properties become parameters
 * of the configmail command. Omitted fields default to login authentication, port 587 and
 * STARTTLS.
 */
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Web.Controllers.V2.MailConfig;

public class MailConfigModel
{
    public string? ConfigFile { get; set; }
    public string? Sender { get; set; }
    public string? Login { get; set; }
    public string? Password { get; set; }
    public string? Host { get; set; }
    public int? QtdPerMinute { get; set; }
    public ConfigMailArgs.AuthMethodEnum AuthenticationMethod { get; set; } = ConfigMailArgs.AuthMethodEnum.Login;
    public int? Port { get; set; } = 587;
    public ConfigMailArgs.SecurityTypeEnum? SecurityType { get; set; } = ConfigMailArgs.SecurityTypeEnum.StartTLS;
}
