/*
 * Arguments holding string values by integer index; reading an unset index throws
 * KeyNotFoundException.
 */
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Domain.Models;

public class GenericArguments : Arguments
{
    private readonly Dictionary<int, string> _values = new();
    public string this[int index]
    {
        get => _values[index];
        set => _values[index] = value;
    }
}
