using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.BIServers;

public interface IServerFactory
{
    IBIServer CreateServer(string serverName);
}

public interface IBIServer
{
    string ServerName { get; }
    bool IsConnected { get; }
    AddServerArgs ConnectionSettings { get; }
    bool Connect();
    void Disconnect();
    bool IsDesktopMode();
    /// <summary>
    /// The app with this id (or name); null when it is not found or cannot be opened.
    /// </summary>
    IBIApp? GetAppFromIdString(RuntimeParams runtime, string appIdOrName);
    ListAppsReturn GetAppsList();
    AppExportReturn ExportApps(RuntimeParams runtime, AppExportArgs args);
    AppImportReturn ImportApps(RuntimeParams runtime, AppImportArgs args);
}

public interface IBIApp
{
    string Id { get; }
    string Title { get; }
    BIAppInfo Info { get; }
    List<BIObjectInfo> GetObjects(ObjectsArgs.ObjectType types);
    /// <summary>
    /// An entry with Id "-1" carries the load script in ExtraInfo.
    /// </summary>
    void ImportObjects(List<BIObjectInfo> objects);
    void DeleteObjectById(string id);
    string GetScript();
    void SetScript(string script);
    void Reload();
    void Save();
    void SetVariableValue(string name, string value);
    /// <summary>
    /// The expression may start with '=' or not.
    /// </summary>
    BIEvalExpressionReturn EvalExpression(string expression);
    void ClearAll();
    void UnlockAll();
    void LookAll();
    void LockField(string fieldName);
    void UnlockField(string fieldName);
    bool ApplyBookmark(string bookmarkId);
    bool MakeFieldSelection(string fieldName, string value, bool softLock = false);
    BIExportObjectResult ExportObject(string objectId, Tasking.Task task, string file);
}

public enum GroupingType
{
    None,
    Drilldown,
    Cyclic
}
