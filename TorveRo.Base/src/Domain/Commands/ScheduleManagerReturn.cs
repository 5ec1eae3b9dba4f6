/*
 * Result of a schedule management action. It always carries a message, and on failure the
 * exception. Schedule and Results are left out of JSON output when null.
 */
using System.Text.Json.Serialization;

namespace TorveRo.Base.Domain.Commands;

public class ScheduleManagerReturn : Return
{
    /// <summary>
    /// Private, so callers must supply a message or an exception.
    /// </summary>
    private ScheduleManagerReturn() {}

    public ScheduleManagerReturn(string actionMessage) : this()
    {
        ActionMessage = actionMessage;
    }

    public ScheduleManagerReturn(Exception error) : this()
    {
        // The exception's message is reused as ActionMessage so callers that only read the message
        // still see why it failed.
        ActionMessage = error.Message;
        LastError = error;
    }

    public string ActionMessage { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ScheduleData Schedule { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<object> Results { get; set; }
    
}
