/*
 * Has no fields; a non-null instance means the reload and save both succeeded.
 */
namespace TorveRo.Base.Domain.Commands;

public class ReloadAppReturn : Return
{
}
