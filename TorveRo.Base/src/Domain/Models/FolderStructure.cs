/*
 * Holds optional folder paths and a text encoding; the Encoding object is skipped in JSON, which
 * carries its web name through EncodingText.
 */
using System.Text;
using System.Text.Json.Serialization;

namespace TorveRo.Base.Domain.Models;

public class FolderStructure
{
    public string? ConfigFolder { get; init; }
    public string? CssFolder { get; init; }
    public string? LogsFolder { get; init; }
    public string? MyHtmlCustomizers { get; init; }
    public string? Plugins { get; init; }
    public string? ServersFolder { get; init; }
    public string? TempFolder { get; init; }
    public string? TempDownloadsFolder { get; init; }
    
    [JsonIgnore]
    public Encoding? Encoding { get; init; }
    
    /// <summary>
    /// Reading this with Encoding unset throws NullReferenceException; for UTF-8 it returns
    /// "utf-8".
    /// </summary>
    public string? EncodingText { get => Encoding!.WebName; }
}
