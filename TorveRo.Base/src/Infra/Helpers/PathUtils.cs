namespace TorveRo.Base.Infra.Helpers;

public static class PathUtils
{
    /// <summary>
    /// Removes the characters a file name cannot hold.
    /// </summary>
    public static string SanatizeFileName(string fileName)
    {
        var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' });
        return new string(fileName.Where(c => !invalid.Contains(c)).ToArray());
    }
}
