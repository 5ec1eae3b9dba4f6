/*
 * Immutable mail settings record using the auth and security enums from ConfigMailArgs; values are
 * fixed after initialization, and changed copies come from with-expressions.
 */
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Domain.Models;

public record ConfigMailDto
{
    public string ConfigFile { get; init; }
    public ConfigMailArgs.AuthMethodEnum AuthenticationMethod { get; init; }
    public string Sender { get; init; }
    public string Login { get; init; }
    public string Password { get; init; }
    public string Host { get; init; }
    public int Port { get; init; }
    public ConfigMailArgs.SecurityTypeEnum SecurityType { get; init; }
    public int QtdPerMinute { get; init; }
}
