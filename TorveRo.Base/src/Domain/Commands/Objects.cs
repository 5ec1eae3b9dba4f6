/*
 * Runs one of four actions (list, export, import, delete) on BI objects for one or more apps, and
 * returns every object it handled. DoExecute resolves each comma-separated app id through the
 * server and picks where the objects come from. For Import they are read from the subfolders of
 * the given folder; for every other action they are fetched from the app. The objects are then
 * passed to the per-action helper. Export and import share one layout: one folder per app holding
 * one file per object type, with names given by ObjectsFilesAndFolders. The Script type is stored
 * as raw text, not as a serialized list.
 */
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Domain.Servers;

namespace TorveRo.Base.Domain.Commands;

public class Objects : BaseCommand<ObjectsReturn, ObjectsArgs>
{
    public override string CommandId => "objects";
    public override string Name => "Objects";
    public override string Group => "Apps";
    public override string FullHelp => "Execute actions on BI Objects";
    public override char[] SecondaryIds => new[] {'o'};
    public override bool NeedsServer => true;

    protected override ObjectsReturn DoExecute(ObjectsArgs args)
    {
        var objectsInfo = new List<BIObjectInfo>();

        // Ids are split on commas only, with no trimming. The first id that fails to resolve stops
        // the loop and returns null, but apps handled before it have already been listed,
        // exported, imported or deleted.
        foreach (var app_or_folder in args.AppIds.Split(','))
        {
            IBIApp app = Runtime.Server.GetAppFromIdString(Runtime, app_or_folder);
            if (app == null)
            {
                var message = $"Error loading app {app_or_folder}";
                LastError = new Exception(message);
                Runtime.Log.Info(message);
                return null;
            }

            // Import reads args.Folder again on each pass of the loop, so every listed app
            // receives the objects from all subfolders, not only a folder matching its id.
            var infos = args.Action == ObjectsArgs.ActionEnum.Import ?
                GetObjectsFromFolder(args.Folder, args.Types) :
                app.GetObjects(args.Types);
            
            // Objects are collected across all apps so the result holds the combined set.
            objectsInfo.AddRange(infos);
            switch (args.Action)
            {
                case ObjectsArgs.ActionEnum.List: ListObjects(app, infos); break;
                case ObjectsArgs.ActionEnum.Export: ExportObjects(app, infos, args.Folder); break;
                case ObjectsArgs.ActionEnum.Import: app.ImportObjects(infos); break;
                case ObjectsArgs.ActionEnum.Delete: DeleteObjects(app, infos); break;
            }
        }
        
        return new ObjectsReturn
        {
            ObjectsInfo = objectsInfo
        };
    }

    /// <summary>
    /// Every subfolder of the given folder is scanned for the file name of each selected type.
    /// Files sitting directly in the given folder are not read.
    /// </summary>
    private List<BIObjectInfo> GetObjectsFromFolder(string file_or_folder, ObjectsArgs.ObjectType types)
    {
        var root_folder = new DirectoryInfo(file_or_folder);
        // A missing folder raises an exception here rather than setting LastError as an unresolved
        // app does.
        if (!root_folder.Exists)
        {
            throw new DirectoryNotFoundException($"Directory '{file_or_folder}' does not exists!");
        }

        var folders = root_folder.GetDirectories();

        var all_files = ObjectsFilesAndFolders.GetObjectsFiles();

        var objInfos = new List<BIObjectInfo>();
        foreach (var folder in folders)
        {
            // types is a bit set, so HasFlag picks each file whose type bit is on; e.g. types =
            // 130 (Bookmark 2 + Script 128) selects Bookmarks.txt and Script.txt.
            foreach (var file in all_files.Where(f => types.HasFlag(f.Type)))
            {
                // Each file entry carries exactly one type, so only one of the eight checks below
                // matches per entry.
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.AppInfo))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.AppInfo, file.FileName));
				
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.Bookmark))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.Bookmark, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.TableAndField))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.TableAndField, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.ChartObject))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.ChartObject, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.Dimension))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.Dimension, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.Measure))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.Measure, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.Visualization))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.Visualization, file.FileName));
                
                if (file.Type.HasFlag(ObjectsArgs.ObjectType.Script))
                    objInfos.AddRange(GetSpecificObjectsFromFolder(folder, ObjectsArgs.ObjectType.Script, file.FileName));
            }
        }
        
        return objInfos;
    }
    
    private List<BIObjectInfo> GetSpecificObjectsFromFolder(DirectoryInfo dir, ObjectsArgs.ObjectType type, string fileName)
    {
        var root = Path.Combine(dir.FullName, fileName);
        var objInfos = new List<BIObjectInfo>();

        // A script is plain text, so it becomes a single entry with Id "-1" and the file content
        // in ExtraInfo. This read has no try/catch around it, unlike the read below.
        if (type == ObjectsArgs.ObjectType.Script)
        {
            var script = new BIObjectInfo
            {
                Id = "-1", ExtraInfo = Runtime.FileUtils.ReadFromFile(root)
            };
            
            objInfos.Add(script);
            return objInfos;
        }

        try
        {
            // Other types are deserialized as a whole list; if the read fails, the error is logged
            // and the empty list is returned, so import continues with the other files.
            objInfos = Runtime.FileUtils.ReadFromFile<List<BIObjectInfo>>(root);
        }
        catch (Exception ex)
        {
            Runtime.Log.Error($"Error get objects from files. {ex.Message}");
        }

        return objInfos;
    }

    private void DeleteObjects(IBIApp app, List<BIObjectInfo> objs)
    {
        foreach (var obj in objs)
            if(obj.Id != "-1")
                app.DeleteObjectById(obj.Id);
    }

    private void ExportObjects(IBIApp app, List<BIObjectInfo> objs, string folder_or_file)
    {
        var folder = GetValidAppFolder(app);
        // The export target is Folder joined with a cleaned form of the app id.
        var dir = Path.Combine(folder_or_file, folder);

        // If a file already exists at that path, the whole list is written into it, which is only
        // allowed when all objects share one type.
        var file_exists = File.Exists(dir);
        if (file_exists)
            if (objs.GroupBy(r => r.Type).Count() > 1)
            {
                Runtime.Log.Error("Export Fails. Cannot export to a file more the one object type");
                return;
            }

        if (file_exists)
        {
            Runtime.FileUtils.WriteToFile(dir, objs);
            return;
        }
        
        
        // A failed create is only logged as a warning; the writes below still run against that
        // path.
        if (!Directory.Exists(dir))
        {
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch (Exception ex)
            {
                Runtime.Log.Warn($"Could not create directory: {ex.Message}");
            }
        }
        
        var all_files = ObjectsFilesAndFolders.GetObjectsFiles();
        
        // Every type in the enum has an entry in GetObjectsFiles, so all eight files are written
        // on each export; types with no objects get an empty list, or a null script.
        foreach (ObjectsArgs.ObjectType file_type in Enum.GetValues<ObjectsArgs.ObjectType>())
        {
            var found_objs = objs.Where(p => p.Type == file_type);
            
            var file_found = all_files.FirstOrDefault(q => q.Type == file_type);
            if (file_found != null)
            {
                var file = Path.Combine(dir, file_found.FileName);

                if (file_found.Type == ObjectsArgs.ObjectType.Script)
                {
                    // Only the first script object's text is written.
                    var script = found_objs.FirstOrDefault()?.ExtraInfo;
                    Runtime.FileUtils.WriteToFile(file, script);
                }
                else
                {
                    Runtime.FileUtils.WriteToFile(file, found_objs);
                }
            }
        }
    }

    private string GetValidAppFolder(IBIApp app)
    {
        var folder_name = app.Id;
        // Only the part after the last backslash is kept, e.g. "Stream\\Sales/East" becomes
        // "Sales/East" and then "SalesEast" once '/' is stripped below.
        if(app.Id.Contains('\\'))
            folder_name = app.Id.Split('\\').Last();

        // The invalid character sets come from the running platform, so the same id can give
        // different folder names on Windows and Unix.
        var invalid = new string(Path.GetInvalidFileNameChars()) 
                      + new string(Path.GetInvalidPathChars());

        foreach (var @char in invalid)
        {
            folder_name = folder_name.Replace(@char.ToString(), "");
        }

        return folder_name;
    }

    private void ListObjects(IBIApp app, List<BIObjectInfo> objs)
    {
        Console.WriteLine($"Listing Objects from App: {app.Id} - {app.Title}");
        // Negative alignment left-pads ID and Type into 36-character columns, wide enough for a
        // GUID string.
        Console.WriteLine($"{"ID", -36} {"Type", -36} {"Title"}");
        Console.WriteLine("---------------------------------------------------------------------------");

        foreach (var obj in objs)
            Console.WriteLine($"{obj.Id, -36} {obj.Type, -36} {obj.Title}");
    }
    
    class ObjectsFilesAndFolders
    {
        public ObjectsArgs.ObjectType Type { get; set; }
        public string FileName { get; set; }

        public ObjectsFilesAndFolders(ObjectsArgs.ObjectType type, string fileName)
        {
            Type = type;
            FileName = fileName;
        }

        /// <summary>
        /// Builds a new list on each call, with one entry per ObjectType value, mapping each type
        /// to its file name inside an app folder.
        /// </summary>
        public static List<ObjectsFilesAndFolders> GetObjectsFiles()
        {
            return new List<ObjectsFilesAndFolders>
            {
                new (ObjectsArgs.ObjectType.AppInfo, "Info.txt"),
                new (ObjectsArgs.ObjectType.Bookmark, "Bookmarks.txt"),
                new (ObjectsArgs.ObjectType.TableAndField, "Tables.txt"), 
                new (ObjectsArgs.ObjectType.ChartObject, "Objects.txt"),
                new (ObjectsArgs.ObjectType.Dimension, "Dimensions.txt"), 
                new (ObjectsArgs.ObjectType.Measure, "Measures.txt"),
                new (ObjectsArgs.ObjectType.Visualization, "Visualizations.txt"),
                new (ObjectsArgs.ObjectType.Script, "Script.txt")
            };
        }
    }
}
