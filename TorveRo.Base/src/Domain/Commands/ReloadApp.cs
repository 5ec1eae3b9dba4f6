/*
 * Reloads a single app on the server and then saves it. It stops at the first failing step. An
 * empty id returns null with only a log entry. An unresolved app, a failed reload or a failed save
 * each set LastError, log the message and return null. A successful run returns an empty
 * ReloadAppReturn.
 */
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class ReloadApp : BaseCommand<ReloadAppReturn, ReloadAppArgs>
{
    public override string CommandId => "reloadapp";
    public override string Name => "Reload App";
    public override string Group => "Apps";
    public override string FullHelp => "Reload an App";
    public override bool NeedsServer => true;

    protected override ReloadAppReturn DoExecute(ReloadAppArgs args)
    {
        if (string.IsNullOrEmpty(args.AppId))
        {
            Runtime.Log.Info("Empty AppId");
            return null;
        }

        var app = Runtime.Server.GetAppFromIdString(Runtime, args.AppId);
        if (app == null)
        {
            var message = $"Error loading app {args.AppId}";
            LastError = new Exception(message);
            Runtime.Log.Info(message);
            return null;
        }
        
        try
        {
            // Save runs only after a successful reload; if Reload throws, Save is skipped.
            app.Reload();
        }
        catch (Exception ex)
        {
            var message = $"Error reloading script. {ex.Message}";
            LastError = new Exception(message);
            Runtime.Log.Info(message);
            return null;
        }
        

        try
        {
            app.Save();
        }
        catch (Exception ex)
        {
            var message = $"Error saving app. {ex.Message}";
            LastError = new Exception(message);
            Runtime.Log.Info(message);
            return null;
        }
        

        return new ReloadAppReturn();
    }
}
