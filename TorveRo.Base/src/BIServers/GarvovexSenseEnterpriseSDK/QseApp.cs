using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using PdfSharpCore;
using SelriTix.Engine;
using SelriTix.Engine.Extensions;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using ObjectType = TorveRo.Base.Domain.Commands.ObjectsArgs.ObjectType;

namespace TorveRo.Base.BIServers.GarvovexSenseEnterpriseSDK;

/// <summary>
/// An opened app of a QseServer: every call goes to the engine through SelriTix's IApp.
/// </summary>
public class QseApp : IBIApp
{
    /// <summary>
    /// Writes a structure's whole property bag and reads one back (no connection needed).
    /// </summary>
    private static readonly JsonConverter Structures = new SelriTix.Engine.Communication.Converters.AbstractStructureConverter(null!);

    protected readonly QseServer Server;
    protected readonly RuntimeParams Runtime;
    protected readonly IApp App;

    public QseApp(QseServer server, RuntimeParams runtime, IApp app, BIAppInfo info)
    {
        Server = server;
        Runtime = runtime;
        App = app;
        Info = info;
    }

    public string Id => Info.Id;
    public string Title => Info.Title;
    public BIAppInfo Info { get; }

    public string GetScript() => App.GetScript();
    public void SetScript(string script) => App.SetScript(script);

    public void Reload()
    {
        if (!App.DoReload())
            throw new InvalidOperationException($"Reload of app {Id} failed");
    }

    public void Save() => App.DoSave();

    /// <summary>
    /// Sets the app's variable, or a session variable of that name when the app has none.
    /// </summary>
    public void SetVariableValue(string name, string value)
    {
        GenericVariable? variable = null;
        try
        {
            variable = App.GetVariableByName(name);
        }
        catch (Exception ex)
        {
            Runtime.Log.Debug($"Variable {name} not found ({ex.Message}), creating a session variable");
        }

        variable ??= App.CreateSessionVariable(new GenericVariableProperties
        {
            Info = new NxInfo { Type = "variable" },
            Name = name,
            Definition = value
        });
        variable.SetStringValue(value);
    }

    public BIEvalExpressionReturn EvalExpression(string expression)
    {
        var value = App.EvaluateEx(expression.StartsWith('=') ? expression[1..] : expression);
        return new BIEvalExpressionReturn
        {
            IsNumeric = value.IsNumeric,
            Number = value.Number,
            Text = value.Text,
            OriginalExpression = expression
        };
    }

    public void ClearAll() => App.ClearAll();
    public void UnlockAll() => App.UnlockAll();
    public void LookAll() => App.LockAll();
    public void LockField(string fieldName) => App.GetField(fieldName).Lock();
    public void UnlockField(string fieldName) => App.GetField(fieldName).Unlock();

    public bool ApplyBookmark(string bookmarkId)
    {
        try
        {
            return App.ApplyGenericBookmark(bookmarkId);
        }
        catch (Exception ex)
        {
            Runtime.Log.Error($"Error applying bookmark {bookmarkId}: {ex.Message}");
            return false;
        }
    }

    /// <summary>
    /// Selects the one value (as a number when it reads as one) in the field.
    /// </summary>
    public bool MakeFieldSelection(string fieldName, string value, bool softLock = false)
    {
        try
        {
            var isNumber = double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var number);
            var fieldValue = new FieldValue { Text = value, IsNumeric = isNumber, Number = isNumber ? number : 0 };
            return App.GetField(fieldName).SelectValues(new[] { fieldValue }, false, softLock);
        }
        catch (Exception ex)
        {
            Runtime.Log.Error($"Error selecting {fieldName}={value}: {ex.Message}");
            return false;
        }
    }

    /// <summary>
    /// The app's objects of the given types, each with its properties as JSON (JsonString). The
    /// script is one entry with Id "-1" and the script in ExtraInfo.
    /// </summary>
    public virtual List<BIObjectInfo> GetObjects(ObjectType types)
    {
        var objects = new List<BIObjectInfo>();

        if (types.HasFlag(ObjectType.AppInfo))
            objects.Add(NewObject(Id, ObjectType.AppInfo, "app", ToJson(App.GetAppProperties())));

        if (types.HasFlag(ObjectType.TableAndField))
            objects.AddRange(GetTablesAndFields());

        var wanted = new[] { ObjectType.Bookmark, ObjectType.ChartObject, ObjectType.Dimension, ObjectType.Measure, ObjectType.Visualization };
        if (wanted.Any(i => types.HasFlag(i)))
        {
            foreach (var info in App.GetAllInfos())
            {
                var type = TypeOf(info.Type);
                if (!types.HasFlag(type))
                    continue;

                objects.Add(NewObject(info.Id, type, info.Type, ToJson(GetProperties(type, info.Id))));
            }
        }

        if (types.HasFlag(ObjectType.Script))
            objects.Add(new BIObjectInfo { Id = "-1", AppId = Id, Name = "Script", Title = "Script", Type = ObjectType.Script, ExtraInfo = GetScript() });

        return objects;
    }

    /// <summary>
    /// Sheets are ChartObject, master items keep their own type, every other object is a
    /// Visualization.
    /// </summary>
    private static ObjectType TypeOf(string engineType) => engineType switch
    {
        "sheet" => ObjectType.ChartObject,
        "dimension" => ObjectType.Dimension,
        "measure" => ObjectType.Measure,
        "bookmark" => ObjectType.Bookmark,
        _ => ObjectType.Visualization
    };

    private object GetProperties(ObjectType type, string id) => type switch
    {
        ObjectType.Dimension => App.GetGenericDimension(id).GetProperties(),
        ObjectType.Measure => App.GetGenericMeasure(id).GetProperties(),
        ObjectType.Bookmark => App.GetGenericBookmark(id).GetProperties(),
        _ => App.GetGenericObject(id).GetProperties()
    };

    private IEnumerable<BIObjectInfo> GetTablesAndFields()
    {
        var result = App.GetTablesAndKeys(new Size { cx = 0, cy = 0 }, new Size { cx = 0, cy = 0 }, 0, false, false);
        foreach (var table in result.Tr ?? Enumerable.Empty<TableRecord>())
        {
            var fields = (table.Fields ?? Enumerable.Empty<FieldInTableData>()).Select(f => new BIField
            {
                AppId = Id,
                Name = f.Name,
                TableName = table.Name,
                DistinctValuesCount = f.nTotalDistinctValues,
                PresentDistinctValuesCount = f.nPresentDistinctValues,
                IsKey = f.KeyType != KeyType.NOT_KEY,
                Tags = f.Tags?.ToArray() ?? Array.Empty<string>()
            }).ToList();
            var biTable = new BITable { AppId = Id, Name = table.Name, RowsCount = table.NoOfRows, Fields = fields, FieldsCount = fields.Count };
            yield return NewObject(table.Name, ObjectType.TableAndField, "table", JsonConvert.SerializeObject(biTable));
        }
    }

    private BIObjectInfo NewObject(string id, ObjectType type, string subType, string json)
    {
        var title = JObject.Parse(json).SelectToken("qMetaDef.title")?.ToString()
                    ?? JObject.Parse(json).SelectToken("title")?.ToString()
                    ?? JObject.Parse(json).SelectToken("qTitle")?.ToString();
        return new BIObjectInfo { Id = id, AppId = Id, Name = title ?? id, Title = title, Type = type, SubType = subType, JsonString = json };
    }

    private static string ToJson(object properties) => JsonConvert.SerializeObject(properties, Structures);

    /// <summary>
    /// Creates the objects from their saved properties (an existing one gets them set), the "-1"
    /// entry sets the script; then the app is saved. App info and tables are not importable.
    /// </summary>
    public virtual void ImportObjects(List<BIObjectInfo> objects)
    {
        foreach (var obj in objects)
        {
            if (obj.Id == "-1")
            {
                SetScript(obj.ExtraInfo ?? "");
                continue;
            }

            switch (obj.Type)
            {
                case ObjectType.Dimension:
                    App.CreateGenericDimension(JsonConvert.DeserializeObject<GenericDimensionProperties>(obj.JsonString!, Structures));
                    break;
                case ObjectType.Measure:
                    App.CreateGenericMeasure(JsonConvert.DeserializeObject<GenericMeasureProperties>(obj.JsonString!, Structures));
                    break;
                case ObjectType.Bookmark:
                    App.CreateGenericBookmark(JsonConvert.DeserializeObject<GenericBookmarkProperties>(obj.JsonString!, Structures));
                    break;
                case ObjectType.ChartObject:
                case ObjectType.Visualization:
                    App.CreateGenericObject(JsonConvert.DeserializeObject<GenericObjectProperties>(obj.JsonString!, Structures));
                    break;
                default:
                    continue;
            }

            Runtime.Log.Info($"Object {obj.Id} ({obj.Type}) imported into {Id}");
        }

        Save();
    }

    public void DeleteObjectById(string id)
    {
        var info = App.GetAllInfos().FirstOrDefault(i => i.Id == id)
                   ?? throw new InvalidOperationException($"Object {id} not found in app {Id}");
        var deleted = TypeOf(info.Type) switch
        {
            ObjectType.Dimension => App.DestroyGenericDimension(id),
            ObjectType.Measure => App.DestroyGenericMeasure(id),
            ObjectType.Bookmark => App.DestroyGenericBookmark(id),
            _ => App.DestroyGenericObject(id)
        };
        if (!deleted)
            throw new InvalidOperationException($"Object {id} could not be deleted from app {Id}");

        Runtime.Log.Info($"Object {id} deleted from {Id}");
        Save();
    }

    /// <summary>
    /// xlsx, csv and txt: the engine exports the object's data and the file it names is
    /// downloaded. html, png and pdf: the object's single-object page is rendered in Chrome.
    /// </summary>
    public BIExportObjectResult ExportObject(string objectId, Tasking.Task task, string file)
    {
        try
        {
            switch (task.CreateFile_ObjType)
            {
                case AddTaskArgs.CreateFileType.xlsx:
                case AddTaskArgs.CreateFileType.csv:
                case AddTaskArgs.CreateFileType.txt:
                    ExportData(objectId, task.CreateFile_ObjType, file);
                    break;
                case AddTaskArgs.CreateFileType.html:
                case AddTaskArgs.CreateFileType.png:
                case AddTaskArgs.CreateFileType.pdf:
                    Render(objectId, task, file);
                    break;
                default:
                    throw new NotSupportedException($"No file for type {task.CreateFile_ObjType}");
            }

            return new BIExportObjectResult { FilePath = file, Success = true };
        }
        catch (Exception ex)
        {
            Runtime.Log.Error($"Error exporting object {objectId}: {ex.GetBaseException().Message}");
            return new BIExportObjectResult { FilePath = file, Success = false };
        }
    }

    private void ExportData(string objectId, AddTaskArgs.CreateFileType type, string file)
    {
        var fileType = type switch
        {
            AddTaskArgs.CreateFileType.xlsx => NxExportFileType.EXPORT_OOXML,
            AddTaskArgs.CreateFileType.txt => NxExportFileType.EXPORT_CSV_T,
            _ => NxExportFileType.EXPORT_CSV_C
        };
        var result = App.GetGenericObject(objectId).ExportData(fileType, "/qHyperCubeDef");
        DownloadExport(result.Url, file);
    }

    protected virtual void DownloadExport(string url, string file) => Server.DownloadFile(url, file);

    protected virtual Uri GetSingleObjectUrl(string objectId) => App.GetGenericObject(objectId).SingleUrl();

    private void Render(string objectId, Tasking.Task task, string file)
    {
        var size = task.GetImageSize();
        var options = new ChromeOptions();
        options.AddArguments("--headless=new", "--no-sandbox", "--disable-gpu", "--disable-dev-shm-usage",
            "--disable-background-networking", "--no-first-run", $"--window-size={size.Width},{size.Height}");
        if (File.Exists("/usr/bin/chromium"))
            options.BinaryLocation = "/usr/bin/chromium";

        var driverFolder = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
            .FirstOrDefault(i => File.Exists(Path.Combine(i, "chromedriver")));
        using var service = driverFolder is null ? ChromeDriverService.CreateDefaultService() : ChromeDriverService.CreateDefaultService(driverFolder);
        service.SuppressInitialDiagnosticInformation = true;
        service.HideCommandPromptWindow = true;

        using var driver = new Infra.Helpers.WebDriver(Runtime).GetChromeWebdriver(service, options, TimeSpan.FromMinutes(2));
        // The window size counts the browser's own bars: the page itself gets the image size.
        driver.ExecuteCdpCommand("Emulation.setDeviceMetricsOverride", new Dictionary<string, object> { ["width"] = size.Width, ["height"] = size.Height, ["deviceScaleFactor"] = 1, ["mobile"] = false });
        driver.Navigate().GoToUrl(GetSingleObjectUrl(objectId));
        if (task.CreateFile_Delay > 0)
            Thread.Sleep(task.CreateFile_Delay);

        switch (task.CreateFile_ObjType)
        {
            case AddTaskArgs.CreateFileType.png:
                driver.GetScreenshot().SaveAsFile(file);
                break;
            case AddTaskArgs.CreateFileType.html:
                File.WriteAllText(file, driver.PageSource);
                break;
            default:
                var print = new PrintOptions
                {
                    Orientation = task.CreateFile_PdfOrientation == PageOrientation.Landscape ? PrintOrientation.Landscape : PrintOrientation.Portrait
                };
                driver.Print(print).SaveAsFile(file);
                break;
        }

        driver.Quit();
    }
}
