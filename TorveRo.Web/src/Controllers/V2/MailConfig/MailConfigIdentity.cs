/*
 * Carries the config file name echoed back after a mail configuration is created or replaced.
 */
namespace TorveRo.Web.Controllers.V2.MailConfig;

public class MailConfigIdentity
{
    public string ConfigFile { get; set; } = string.Empty;
}
