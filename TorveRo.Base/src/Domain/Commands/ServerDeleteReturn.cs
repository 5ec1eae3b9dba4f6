/*
 * Empty result; a null return instead signals a failed delete.
 */
namespace TorveRo.Base.Domain.Commands;

public class ServerDeleteReturn : Return
{
}
