/*
 * Base result of a command: Success is true exactly when LastError is null, and JSON carries only
 * LastErrorMessage, not the exception.
 */
using System.Text.Json.Serialization;

namespace TorveRo.Base.Domain;

public class Return
{
    public string? CommandId { get; set; }

    [JsonIgnore]
    public Exception? LastError { get; set; }

    public bool Success
    {
        get
        {
            return LastError is null;
        }
    }

    public string? LastErrorMessage
    {
        get
        {
            return LastError?.Message;
        }
    }

    internal virtual void PrintResultSucccessInShell(IAppLogger logger)
    {
    }
}
