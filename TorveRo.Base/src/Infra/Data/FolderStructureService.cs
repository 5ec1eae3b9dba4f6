/*
 * Builds a FolderStructure from FolderConfig's "default" folder map, creating a new instance on
 * each GetStructure call.
 */
using TorveRo.Base.Config;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Models;
using System.Text;

namespace TorveRo.Base.Infra.Data;

public class FolderStructureService : IFolderStructureService
{
    private readonly Dictionary<string, string> _folderMap = FolderConfig.GetFolders("default");

    public FolderStructure GetStructure()
    {
        // Each key must exist in the map or the indexer throws KeyNotFoundException; the encoding
        // is looked up by its name.
        return new FolderStructure()
        {
            ConfigFolder = _folderMap["config"],
            CssFolder = _folderMap["css"],
            LogsFolder = _folderMap["logs"],
            MyHtmlCustomizers = _folderMap["myhtmlcustomizers"],
            Plugins = _folderMap["plugins"],
            ServersFolder = _folderMap["servers"],
            TempFolder = _folderMap["temp"],
            TempDownloadsFolder = _folderMap["tempDownloads"],
            Encoding = Encoding.GetEncoding(_folderMap["encoding"]),
        };
    }
}
