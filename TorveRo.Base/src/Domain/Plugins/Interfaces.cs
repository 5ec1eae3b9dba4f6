namespace TorveRo.Base.Domain.Plugins;

public interface IExecutor
{
    IList<Return> Execute(params string[] args);
}

public interface IPluginLoader
{
    IReadOnlyList<IBaseCommand> CommandsList { get; }
    void LoadPlugins();
    void LoadCommands();
}

public interface IPluginLoaded : IDisposable
{
    System.Reflection.Assembly LoadPlugin();
    IEnumerable<Type> GetExportedTypes();
}

public interface IHtmlCustomizerRunner
{
    string Customize(string customizeName, string objectId, string html);
}

/// <summary>
/// Contract of the customizers that -compile builds from the myhtmlcustomizers folder.
/// </summary>
public interface IHtmlCustomizer
{
    string CustomizeHtml(string objectId, string html);
}
