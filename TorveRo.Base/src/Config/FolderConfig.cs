/*
 * Keeps the application's folder layout in a JSON config file under the common application data
 * folder. InitializeFolders writes the file once and creates a default environment's folders along
 * the way. GetFolders later reads the file back into a key-to-path map. GetFolders depends on that
 * file existing, so InitializeFolders has to run first; otherwise File.ReadAllBytes throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TorveRo.Base.Config
{
    internal static class FolderConfig
    {
        public static string ConfigFile { get; }
        public static string AppData { get; }

        /// <summary>
        /// The paths are fixed once per process, when the class is first used.
        /// </summary>
        static FolderConfig()
        {
            AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TorveRo");
            ConfigFile = Path.Combine(AppData, "conf.json");
        }

        public static void InitializeFolders()
        {
            CreateConfigFile();
        }

        private static void CreateConfigFile()
        {
            // An existing file ends the method early, so folders are neither checked nor
            // recreated, and edits to the file are kept.
            if (File.Exists(ConfigFile))
            {
                return;
            }

            if (!Directory.CreateDirectory(AppData).Exists)
            {
                throw new DirectoryNotFoundException($"Config folder can't be created on {AppData}");
            }

            // CreateFolders
            var baseFolder = Path.Combine(AppData, "env", "default");
            JsonObject config = new()
            {
                ["default"] = new JsonObject
                {
                    { "config", Path.Combine(baseFolder, "config") },
                    { "css", Path.Combine(baseFolder, "css") },
                    { "logs", Path.Combine(baseFolder, "logs") },
                    { "myhtmlcustomizers", Path.Combine(baseFolder, "myhtmlcustomizers") },
                    { "plugins", Path.Combine(baseFolder, "plugins") },
                    { "servers", Path.Combine(baseFolder, "servers") },
                    { "temp", Path.Combine(baseFolder, "temp") },
                    { "tempDownloads", Path.Combine(baseFolder, "temp", "downloads") },
                    { "encoding", Encoding.UTF8.WebName }
                }
            };

            var defaultFolders = config["default"]?.AsObject();
            if (defaultFolders != null)
            {
                // Every entry but encoding is a folder path. Directory.CreateDirectory also
                // creates missing parents and succeeds for folders that already exist, so
                // tempDownloads works even though it lies inside temp.
                foreach (var item in defaultFolders.ToArray().Where(i => i.Key != "encoding"))
                {
                    if (!Directory.CreateDirectory(item.Value.GetValue<string>()).Exists)
                    {
                        throw new DirectoryNotFoundException($"Config folder can't be created on {item.Value}");
                    }
                }
            }
            else
            {
                throw new InvalidDataException("Configs folder can't be created");
            }

            var output = config.ToJsonString(new()
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true
            });

            File.WriteAllText(ConfigFile, output);
        }

        public static Dictionary<string, string> GetFolders(string envName = "default")
        {
            var jsonBytes = File.ReadAllBytes(ConfigFile);
            var jsonNodes = JsonNode.Parse(jsonBytes, new() { PropertyNameCaseInsensitive = false });
            // Values must be JSON strings, since GetValue<string> throws otherwise; the encoding
            // entry comes back alongside the folders as a string.
            var envEntries = jsonNodes?["default"]?.AsObject().ToArray();
            return envEntries == null
                ? throw new InvalidCastException($"Env config {envName} cannot be read")
                : envEntries.ToDictionary(item => item.Key, item => item.Value.GetValue<string>());
        }
    }
}
