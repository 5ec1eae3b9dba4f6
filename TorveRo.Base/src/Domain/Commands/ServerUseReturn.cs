/*
 * Empty result; a connection failure throws instead of returning null.
 */
namespace TorveRo.Base.Domain.Commands;

public class ServerUseReturn : Return
{
}
