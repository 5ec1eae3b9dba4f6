/*
 * Applies an optional named HTML customization. Customize finds a DLL under the customizers folder
 * whose file name matches the name and loads it through a plugin context that is disposed when the
 * call ends. It then picks a type with the same name, creates an instance and passes the HTML
 * through its CustomizeHtml. When the name is empty, no match is found or the customizer throws,
 * the issue is logged where noted and the input HTML is returned unchanged.
 */
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Plugins;
using System.Reflection;

namespace TorveRo.Base.HtmlCustomizations;

public sealed class HtmlCustomizerRunner : IHtmlCustomizerRunner
{
    private readonly IAppLogger _logger;
    private readonly FolderStructure _folders;

    public HtmlCustomizerRunner(IAppLogger logger, IFolderStructureService folderStructureService)
    {
        _logger = logger;
        _folders = folderStructureService.GetStructure();
    }

    public string Customize(string customizeName, string objectId, string html)
    {
        if (string.IsNullOrEmpty(customizeName))
        {
            return html;
        }

        string? assemblyFile = GetAssemblyFile(customizeName);

        if (string.IsNullOrEmpty(assemblyFile))
        {
            _logger.Info("Customized assembly not found for name: " + customizeName);
            return html;
        }

        using IPluginLoaded plugin = PluginLoadedContext.Create(assemblyFile, true);

        // The plugin context stays alive until the method returns, which is after CustomizeHtml
        // has run.
        Assembly assembly = plugin.LoadPlugin();
        // Type names are compared case-insensitively under the current culture, and the first
        // match in GetTypes order wins.
        Type? type = assembly.GetTypes().FirstOrDefault(i => string.Equals(i.Name, customizeName, StringComparison.CurrentCultureIgnoreCase));

        if (type is null)
        {
            _logger.Info($"{customizeName} not found in custom assembly {assembly.FullName}");
            return html;
        }

        // Activator needs a parameterless constructor; instances that are not IHtmlCustomizer are
        // rejected.
        if (Activator.CreateInstance(type) is not IHtmlCustomizer customizer)
        {
            _logger.Info($"{type.Name} not is IHtmlCustomizer type");
            return html;
        }

        string resultHtml = html;

        try
        {
            resultHtml = customizer.CustomizeHtml(objectId, html);
        }
        catch (Exception ex)
        {
            _logger.Error("Error on CustomizeHtml: " + ex.Message);
        }

        return resultHtml;
    }

    private string? GetAssemblyFile(string customizeName)
    {
        // Subfolders are searched too; if several DLLs share the name, the first one
        // Directory.GetFiles returns is used, and that order is not guaranteed.
        return Directory.GetFiles(_folders.MyHtmlCustomizers, "*.dll", SearchOption.AllDirectories)
            .FirstOrDefault(
                i => Path.GetFileNameWithoutExtension(i).Equals(
                    customizeName, StringComparison.CurrentCultureIgnoreCase)
                );
    }
}
