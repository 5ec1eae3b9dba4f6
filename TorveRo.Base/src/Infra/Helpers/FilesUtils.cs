using System.Text.Json;
using System.Text.Json.Nodes;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Models;

namespace TorveRo.Base.Infra.Helpers;

/// <summary>
/// Config files as JSON (System.Text.Json, with the options AddTorveRo registers). Each saved
/// config carries "configFileType", the full name of its type.
/// </summary>
public class FilesUtils : IFileStorage
{
    private readonly JsonSerializerOptions _options;

    public FilesUtils(JsonSerializerOptions options)
    {
        _options = options;
    }

    public string ReadFromFile(string path) => File.ReadAllText(path);

    public T ReadFromFile<T>(string path) => JsonSerializer.Deserialize<T>(File.ReadAllText(path), _options)!;

    public void WriteToFile(string path, string content) => File.WriteAllText(path, content);

    public void WriteToFile<T>(string path, T data) => File.WriteAllText(path, JsonSerializer.Serialize(data, _options));

    public List<FileData<T>> ReadFromDirectory<T>(string directory) where T : IJsonIdentifiable
    {
        var typeName = typeof(T).FullName;
        return ReadFromDirectory(directory)
            .Where(i => i.ConfigFileType == typeName)
            .Select(i => new FileData<T>(i.FilePath, ReadFromFile<T>(i.FilePath)))
            .ToList();
    }

    /// <summary>
    /// Every JSON object file of the folder (not its subfolders) with its stored type; other
    /// files are skipped.
    /// </summary>
    public List<FileDataType> ReadFromDirectory(string directory)
    {
        var files = new List<FileDataType>();
        foreach (var file in Directory.GetFiles(directory))
        {
            try
            {
                if (JsonNode.Parse(File.ReadAllText(file)) is JsonObject json)
                    files.Add(new FileDataType(file, json["configFileType"]?.GetValue<string>()));
            }
            catch (JsonException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        return files;
    }

    public void DeleteFile(string path)
    {
        if (!File.Exists(path))
            throw new FileNotFoundException($"File {path} not found", path);

        File.Delete(path);
    }

    public bool FileExists(string path) => File.Exists(path);
}
