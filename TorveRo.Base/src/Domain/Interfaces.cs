using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Models;

namespace TorveRo.Base.Domain;

/// <summary>
/// Templates use named placeholders such as "{Id}", filled from args in order.
/// </summary>
public interface IAppLogger
{
    void Debug(string template, params object[] args);
    void Info(string template, params object[] args);
    void Warn(string template, params object[] args);
    void Error(string template, params object[] args);
}

public interface IBaseCommand
{
    string CommandId { get; }
    string FullHelp { get; }
    string Group { get; }
    char[]? SecondaryIds { get; }
    bool CanBeChained { get; }
    Exception LastError { get; set; }
    RuntimeParams Runtime { get; set; }
    Plugins.IExecutor Executor { get; set; }
    Type ArgumentType { get; }
    string[] GetIds();
    Return Execute(Infra.Shell.UserOption userOptions);
}

public interface IFolderStructureService
{
    FolderStructure GetStructure();
}

/// <summary>
/// Saved configs carry the full name of their type, so a folder of mixed files can be filtered.
/// </summary>
public interface IJsonIdentifiable
{
    string ConfigFileType { get; }
}

/// <summary>
/// FindSchedule returns null when no schedule has that id.
/// </summary>
public interface IScheduleRepository
{
    void Save(ScheduleData data);
    IList<ScheduleData> GetAll();
    ScheduleData? FindSchedule(string id);
    bool DeleteSchedule(string id);
}

/// <summary>
/// Typed reads and writes go through JSON. ReadFromDirectory&lt;T&gt; depends on the stored type
/// name described on IJsonIdentifiable.
/// </summary>
public interface IFileStorage
{
    string ReadFromFile(string path);
    T ReadFromFile<T>(string path);
    void WriteToFile(string path, string content);
    void WriteToFile<T>(string path, T data);
    /// <summary>
    /// Only the files whose stored configFileType is typeof(T).FullName.
    /// </summary>
    List<FileData<T>> ReadFromDirectory<T>(string directory) where T : IJsonIdentifiable;
    List<FileDataType> ReadFromDirectory(string directory);
    void DeleteFile(string path);
    bool FileExists(string path);
}
