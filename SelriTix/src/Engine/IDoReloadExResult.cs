/*
 * Outcome of an extended reload: a success flag, a script log file string and whether it ended
 * under a memory constraint.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDoReloadExResult
{
    [JsonProperty("qSuccess")]
    bool Success { get; set; }

    [JsonProperty("qScriptLogFile")]
    string ScriptLogFile { get; set; }

    [JsonProperty("qEndedWithMemoryConstraint")]
    bool EndedWithMemoryConstraint { get; set; }
}
