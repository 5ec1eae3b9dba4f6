/*
 * Mutable server connection record with host, virtual proxy, user and certificate credentials, and
 * a ShowBrowser flag.
 */
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Domain.Models;

public record ServerDto
{
    public string? FileName { get; set; }
    public string? Host { get; set; }
    public string? VirtualProxy { get; set; }
    public string? User { get; set; }
    /// <summary>
    /// If this is never assigned, it holds the enum's zero value.
    /// </summary>
    public AddServerArgs.AuthenticationTypeEnum AuthenticationType { get; set; }
    public string? Password { get; set; }
    public string? CertificatePath { get; set; }
    public string? CertificatePassword { get; set; }
    public bool ShowBrowser { get; set; }
}
