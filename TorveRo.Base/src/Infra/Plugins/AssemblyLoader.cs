/*
 * Finds plugin assemblies through plugin.config.json files, loads each into its own
 * PluginLoadedContext, and creates one instance of every concrete command type found in this
 * library and in the loaded plugins. LoadPlugins must run before LoadCommands, since LoadCommands
 * reads the contexts that LoadPlugins collects. LoadCommands never clears the list, so calling it
 * twice registers every command again. Dispose unloads the contexts and empties all lists.
 */
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Plugins;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorveRo.Base.Infra.Helpers;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TorveRo.Base.Infra.Plugins
{
    public sealed class AssemblyLoader : IPluginLoader, IDisposable
    {
        private readonly List<IBaseCommand> _registeredCommands;
        /// <summary>
        /// Holds the full names of assemblies already loaded, so an assembly reached through two
        /// config files is loaded only once.
        /// </summary>
        private readonly HashSet<string> _loadedAssemblies;
        private static readonly string GlobalPluginsFolder = Path.Combine(AppContext.BaseDirectory, "plugins");
        private readonly Domain.Models.FolderStructure _folders;
        private readonly List<IPluginLoaded> _plugins;

        public AssemblyLoader(IFolderStructureService folders)
        {
            _registeredCommands = new List<IBaseCommand>();
            _loadedAssemblies = new HashSet<string>();
            _folders = folders.GetStructure();
            _plugins = new();
        }

        public IReadOnlyList<IBaseCommand> CommandsList => _registeredCommands;

        public void LoadPlugins()
        {
            foreach (var pluginConfigPath in GetPluginConfigFiles())
            {
                // Each config is read with the configured folder encoding. Its pluginFile value
                // names the assembly relative to the config's own folder.
                var pluginConfig = JsonSerializer.Deserialize<JsonNode>(File.ReadAllText(pluginConfigPath, _folders.Encoding), new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = false,
                });

                var pluginFile = Path.Combine(Path.GetDirectoryName(pluginConfigPath), pluginConfig?["pluginFile"]?.GetValue<string>());

                // A config whose assembly file does not exist is skipped without logging.
                if (File.Exists(pluginFile))
                {
                    // GetAssemblyName reads the identity from the file without loading it, so the
                    // duplicate check happens before a context is created.
                    var assemblyName = System.Reflection.AssemblyName.GetAssemblyName(pluginFile);
                    if (_loadedAssemblies.Contains(assemblyName.FullName))
                    {
                        continue;
                    }
                    var pluginContext = PluginLoadedContext.Create(pluginFile, false);
                    pluginContext.LoadPlugin();
                    _plugins.Add(pluginContext);
                    _loadedAssemblies.Add(assemblyName.FullName);
                    continue;
                }
            }
        }
        /// <summary>
        /// Search order is the plugins folder under the app base, then the configured plugins
        /// folder, then, in debug builds only, a plugins folder found by six GetDirectoryName calls
        /// on the base directory. The same config can appear more than once; LoadPlugins removes
        /// such duplicates by assembly name.
        /// </summary>
        private IEnumerable<string> GetPluginConfigFiles()
        {
            var pluginConfigs = new List<string>();

            // First search at the global plugins folder, then at the configured plugins folder
            if (Directory.Exists(GlobalPluginsFolder))
            {
                // search for sub folders
                pluginConfigs.AddRange(Directory.GetFiles(GlobalPluginsFolder, "plugin.config.json", SearchOption.AllDirectories));
            }

            if (Directory.Exists(_folders.Plugins))
            {
                pluginConfigs.AddRange(Directory.GetFiles(_folders.Plugins, "plugin.config.json", SearchOption.AllDirectories));
            }

            if (!AssemblyUtils.IsDebug())
            {
                return pluginConfigs;
            }

            // search for plugin config file at the parent folder (deep 5 levels above) on debug
            var pluginPath = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(
                                Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(AppContext.BaseDirectory)))))
                                    ), "plugins");
            if (!Directory.Exists(pluginPath))
            {
                return pluginConfigs;
            }

            // Keeps only net6.0 folders whose path contains both Debug and bin, in any case.
            var paths = Directory.GetDirectories(pluginPath, "net6.0", SearchOption.AllDirectories)
                .Where(i => i.Contains("Debug", StringComparison.OrdinalIgnoreCase))
                .Where(i => i.Contains("bin", StringComparison.OrdinalIgnoreCase))
                .ToList();

            foreach (var path in paths)
            {
                pluginConfigs.AddRange(Directory.GetFiles(path, "plugin.config.json", SearchOption.AllDirectories));
            }

            return pluginConfigs;
        }

        public void LoadCommands()
        {
            List<Type> all_commands = new List<Type>();
            all_commands.AddRange(FindCommands(AssemblyUtils.GetTorveRoAssembly().GetTypes()));

            // Takes every type from this library, but only the exported types from plugin
            // contexts.
            all_commands.AddRange(FindCommands(_plugins.SelectMany(i => i.GetExportedTypes())));

            foreach (var item in all_commands)
            {
                RegisterCommand(item);
            }
        }

        private static IEnumerable<Type> FindCommands(IEnumerable<Type> types)
        {
            // Keeps concrete classes that implement IBaseCommand; the list is built at once.
            return types
                .Where(i => i.IsClass && !i.IsAbstract && typeof(IBaseCommand).IsAssignableFrom(i))
                .ToList();
        }

        private void RegisterCommand(Type type)
        {
            // Needs a public parameterless constructor; otherwise CreateInstance throws and stops
            // the whole LoadCommands loop.
            var instance = Activator.CreateInstance(type) as IBaseCommand;

            if (instance is not null)
            {
                _registeredCommands.Add(instance);
            }
        }

        public void Dispose()
        {
            foreach (var plugin in _plugins)
            {
                plugin.Dispose();
            }
            _registeredCommands.Clear();
            _loadedAssemblies.Clear();
            _plugins.Clear();
        }
    }
}
