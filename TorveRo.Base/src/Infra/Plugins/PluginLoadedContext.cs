/*
 * A collectible load context for one plugin assembly. It resolves the plugin's dependencies with
 * an AssemblyDependencyResolver built from the plugin path, loads assemblies either from their
 * path or from an in-memory copy, and unloads on Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Infra.Plugins;

public class PluginLoadedContext : AssemblyLoadContext, IPluginLoaded
{
    private readonly string _pluginFilePath;
    private readonly AssemblyDependencyResolver _resolver;
    private readonly bool _inMemory;

    /// <summary>
    /// The context is named after the file name without extension; passing true makes it
    /// collectible, so Unload can release it.
    /// </summary>
    private PluginLoadedContext(string pluginFilePath, bool inMemory) : base(Path.GetFileNameWithoutExtension(pluginFilePath), true)
    {
        _pluginFilePath = pluginFilePath;
        _inMemory = inMemory;
        _resolver = new AssemblyDependencyResolver(pluginFilePath);
    }
    public static IPluginLoaded Create(string pluginFilePath, bool inMemory = false)
    {
        return new PluginLoadedContext(pluginFilePath, inMemory);
    }

    public Assembly LoadPlugin()
    {
        return LoadAssembly(_pluginFilePath);
    }

    private Assembly LoadAssembly(string pluginFilePath)
    {
        if (!_inMemory)
        {
            return LoadFromAssemblyPath(pluginFilePath);
        }
        // The in-memory choice also applies to every dependency resolved through Load.
        return LoadInMemoryStream(pluginFilePath);
    }

    private Assembly LoadInMemoryStream(string filePath)
    {
        using var ms = new MemoryStream(File.ReadAllBytes(filePath));
        return LoadFromStream(ms);
    }

    protected override Assembly Load(AssemblyName assemblyName)
    {
        var assemblyPath = _resolver.ResolveAssemblyToPath(assemblyName);
        // Returning null lets the runtime fall back to the default context for assemblies the
        // resolver cannot place.
        return assemblyPath is null ? null : LoadAssembly(assemblyPath);
    }

    protected override nint LoadUnmanagedDll(string unmanagedDllName)
    {
        var path = _resolver.ResolveUnmanagedDllToPath(unmanagedDllName);
        // IntPtr.Zero hands the lookup back to the runtime's default native probing.
        return path is not null ? LoadUnmanagedDllFromPath(path) : IntPtr.Zero;
    }

    public IEnumerable<Type> GetExportedTypes()
    {
        // Assemblies covers everything loaded into this context, so exported types of dependencies
        // are returned too.
        return Assemblies.SelectMany(i => i.GetExportedTypes());
    }

    public void Dispose() => Unload();
}
