/*
 * Pairs a file path with data whose type must implement IJsonIdentifiable.
 */
namespace TorveRo.Base.Domain.Models;

public record FileData<T>(string FilePath, T Data)
    where T : IJsonIdentifiable;
