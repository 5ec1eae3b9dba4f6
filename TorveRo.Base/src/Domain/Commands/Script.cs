/*
 * Moves an app's load script between the app and a file through Crypt. Encrypt writes Crypta of
 * the app's script to the file. Restore puts Decrypta of the file back and saves. Reload does the
 * same but reloads, then saves a placeholder script in its place. Afterwards matching log files
 * may be deleted and the elapsed time is logged.
 */
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace TorveRo.Base.Domain.Commands;

public class Script : BaseCommand<ScriptReturn, ScriptArgs>
{
    public override string CommandId => "script";
    public override string Name => "Script Reload";
    public override string Group => "Apps";
    public override bool NeedsServer => true;
    public override string FullHelp => "Reloads, saves or restore a encrypted Script. ";

    protected override ScriptReturn DoExecute(ScriptArgs args)
    {
        Stopwatch perfTimer = Stopwatch.StartNew();

        // typical encrypted file is: <id>.qvs
        var app = this.Runtime.Server.GetAppFromIdString(this.Runtime, args.AppId);
        // An unknown app id stops here with LastError set and a null result; nothing is read or
        // written.
        if (app == null)
        {
            var message = $"Error loading app {args.AppId}";
            LastError = new Exception(message);
            Runtime.Log.Info(message);
            return null;
        }
        string scriptFile = args.File;
        var appid = app.Info.Id;
        if (string.IsNullOrEmpty(args.File))
        {
            // With no File given, the name comes from the app id. In desktop mode
            // "C:\Apps\Sales.qvf" becomes "Sales.qvs"; on a server "abc" becomes "abc.qvs".
            if (this.Runtime.Server.IsDesktopMode())
                scriptFile = appid.Split('\\').Last().Replace("qvf", "qvs");
            else
                scriptFile = appid + ".qvs";
        }

        // Placeholder holding a Main tab header and the script file name.
        var dummyScript = $"///$tab Main{Environment.NewLine}{Environment.NewLine}" +
                          $"//torvero{Environment.NewLine}" +
                          $"//file: {scriptFile}";


        string script;
        // An Action outside the three members matches no case, so nothing is read or written, yet
        // a result is still returned.
        switch (args.Action)
        {
            case ScriptArgs.ScriptActionEnum.Encrypt:
                script = app.GetScript();
                script = new Crypt().Crypta(script);
                Runtime.FileUtils.WriteToFile(scriptFile, script);
                break;
            case ScriptArgs.ScriptActionEnum.Reload:
                script = Runtime.FileUtils.ReadFromFile(scriptFile);
                script = new Crypt().Decrypta(script);
                app.SetScript(script);
                // The reload runs with the real script, and only the placeholder is saved with the
                // app afterwards.
                app.Reload();
                app.SetScript(dummyScript);
                app.Save();
                break;
            case ScriptArgs.ScriptActionEnum.Restore:
                script = Runtime.FileUtils.ReadFromFile(scriptFile);
                script = new Crypt().Decrypta(script);
                app.SetScript(script);
                app.Save();
                break;
        }

        perfTimer.Stop();

        if (! string.IsNullOrEmpty(args.ScriptLogFolder))
        {
            DeleteScriptLogs(args.ScriptLogFolder, args.AppId);
        }

        Runtime.Log.Info($"Script command '{args.Action}' executed in {perfTimer.Elapsed}");
        return new ScriptReturn(args.Action.ToString(), scriptFile);
    }

    /// <summary>
    /// Delete Script Logs from server
    /// </summary>
    private void DeleteScriptLogs(string sourceFolder, string appId)
    {
        
        //  Requires - already created;  
        DirectoryInfo dir = (Directory.Exists(sourceFolder)) ? new DirectoryInfo(sourceFolder) : null;
        if (dir == null)
        {
            this.Runtime.Log.Info($"Folder {sourceFolder} not found!");
            return;
        }

        // Deletes files whose names start with the app id as given and end in .log. A failed
        // delete is logged and the rest continue.
        foreach (FileInfo file in dir.GetFiles(appId + "*.log"))
        {
            try
            {
                file.Delete();
            }
            catch (Exception ex)
            {
                this.Runtime.Log.Info($"Error deleting: {file.Name}. Error: {ex.Message}");
            }
        }
    }
}
