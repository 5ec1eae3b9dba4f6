/*
 * Pairs a file path with a config file type name.
 */
namespace TorveRo.Base.Domain.Models;

public record FileDataType(string FilePath, string ConfigFileType);
