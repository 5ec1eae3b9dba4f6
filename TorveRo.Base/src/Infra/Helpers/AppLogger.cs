using System.Text.RegularExpressions;
using TorveRo.Base.Domain;

namespace TorveRo.Base.Infra.Helpers;

/// <summary>
/// Writes Info, Warn and Error to the console and every level to a daily log file in the logs
/// folder. Templates name their values in braces, filled in order: ("Saved {Id}", id).
/// </summary>
public class AppLogger : IAppLogger
{
    private static readonly object FileLock = new();
    private static readonly Regex Placeholder = new(@"\{[^{}]+\}");
    private readonly string? _logsFolder;

    public AppLogger(IFolderStructureService folders)
    {
        _logsFolder = folders.GetStructure().LogsFolder;
    }

    public void Debug(string template, params object[] args) => Write("DBG", template, args, false);
    public void Info(string template, params object[] args) => Write("INF", template, args, true);
    public void Warn(string template, params object[] args) => Write("WRN", template, args, true);
    public void Error(string template, params object[] args) => Write("ERR", template, args, true);

    private void Write(string level, string template, object[] args, bool toConsole)
    {
        var message = Render(template, args);
        if (toConsole)
            Console.WriteLine(message);

        if (string.IsNullOrEmpty(_logsFolder))
            return;

        try
        {
            lock (FileLock)
            {
                File.AppendAllText(Path.Combine(_logsFolder, $"torvero_{DateTime.Now:yyyyMMdd}.log"),
                    $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}");
            }
        }
        catch (IOException)
        {
            // A log file held by another process costs the file line only, never the command.
        }
    }

    private static string Render(string template, object[] args)
    {
        if (args is null || args.Length == 0)
            return template;

        var index = 0;
        return Placeholder.Replace(template, m => index < args.Length ? args[index++]?.ToString() ?? "" : m.Value);
    }
}
