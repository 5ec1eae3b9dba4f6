/*
 * Builds notification messages for one task. It copies the task arguments, then takes the
 * selection expression from the most recent task-options result in the runtime history.
 * GetMessages opens the app, sets variables, tests the task condition, clears, and applies a
 * bookmark and field selections. It then calls GetMessage once, or once per distinct value of the
 * loop field. GetMessage decides whether to send, exports objects to files with HTML and PDF
 * post-processing, and fills in the message text. Each message is finally split into one copy per
 * recipient. _app is assigned only in GetMessages, so the helpers that use it depend on that call.
 */
using System.Data;
using System.Text.Json.Serialization;
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Base.Tasking;

/// <summary>
///   TorveRo Task
/// </summary>
public class Task : AddTaskArgs
{
    /// <summary>
    /// These flags are derived in LoadFromTaskArg from whether the matching argument is non-empty;
    /// they gate the condition check, the bookmark and the field loop.
    /// </summary>
    private bool _checkCondition;
    private bool _useBookmark;
    private bool _makeFieldLoop;
    /// <summary>
    /// Set in GetMessages, either reset to empty or filled from CreateFile_ObjId, before GetMessage
    /// reads it.
    /// </summary>
    private List<string>? _objIds;
    private IBIApp _app;

    /// <summary>
    /// Runtime varible to support task 
    /// </summary>
    private readonly RuntimeParams _runtime;

    /// <summary>
    /// Create a TorveRo object from TaskArg
    /// </summary>
    /// <param name="runtime">Runtime varible to support task</param>
    /// <param name="taskarg">Task Arguments</param>
    public Task(RuntimeParams runtime, AddTaskArgs taskarg)
    {
        _runtime = runtime;
        // With no task arguments, only the runtime is kept; neither loading nor task options are
        // applied.
        if (taskarg == null) return;

        LoadFromTaskArg(taskarg);
        // Must follow LoadFromTaskArg, because it overwrites the SelectionExpression just copied.
        ApplyTaskOptions();
    }

    /// <summary>
    /// Load current task from the task arg
    /// </summary>
    /// <param name="taskarg"></param>
    private void LoadFromTaskArg(AddTaskArgs taskarg)
    {
        AppId = taskarg.AppId;
        CheckConditionExpression = taskarg.CheckConditionExpression;
        ClearSelection = taskarg.ClearSelection;
        BookmarkId = taskarg.BookmarkId;
        SelectionExpression = taskarg.SelectionExpression;
        LoopField = taskarg.LoopField;

        PluginVariable = taskarg.PluginVariable;
        SetVariableValue = taskarg.SetVariableValue;

        CreateFile = taskarg.CreateFile;
        CreateFile_ObjId = taskarg.CreateFile_ObjId;
        CreateFile_ObjType = taskarg.CreateFile_ObjType;
        CreateFile_CssFile = taskarg.CreateFile_CssFile;
        CreateFile_CustomizeHtml = taskarg.CreateFile_CustomizeHtml;
        CreateFile_ImageSize = taskarg.CreateFile_ImageSize;
        CreateFile_PdfOrientation = taskarg.CreateFile_PdfOrientation;
        CreateFile_MergeObjects = taskarg.CreateFile_MergeObjects;
        CreateFile_CopyFileTo = taskarg.CreateFile_CopyFileTo;
        CreateFile_Delay = taskarg.CreateFile_Delay;

        // The message fields default to empty so that the StartsWith checks in GetMessage can run
        // on them.
        Message = taskarg.Message ?? string.Empty;
        Message_SendExpression = taskarg.Message_SendExpression ?? string.Empty;
        Message_To = taskarg.Message_To ?? string.Empty;
        Message_Subject = taskarg.Message_Subject ?? string.Empty;

        _checkCondition = !string.IsNullOrEmpty(CheckConditionExpression);
        _useBookmark = !string.IsNullOrEmpty(BookmarkId);
        _makeFieldLoop = !string.IsNullOrEmpty(LoopField);

        // Null CSS, customize and image-size settings are normalised to empty strings.
        if (string.IsNullOrEmpty(CreateFile_CssFile))
            CreateFile_CssFile = string.Empty;

        if (string.IsNullOrEmpty(CreateFile_CustomizeHtml))
            CreateFile_CustomizeHtml = string.Empty;

        if (string.IsNullOrEmpty(CreateFile_ImageSize))
            CreateFile_ImageSize = string.Empty;
    }

    /// <summary>
    /// Apply global task option. Options are use only in process ram.
    /// It does not modify TaskArg or JSON files
    /// </summary>
    private void ApplyTaskOptions()
    {
        // Get the last known task options
        var taskop = _runtime.PreviousCmdsExecs.LastOrDefault(i => i.GetType() == typeof(TaskOptionsReturn)) as TaskOptionsReturn;
        // Only the last TaskOptionsReturn in the history counts, matched by exact type.
        if (taskop == null)
        {
            // No previous option was used, return
            return;
        }

        // Replaces the task's own selection with the options' value, even when that value is
        // empty.
        SelectionExpression = taskop.Options.SelectionExpression;
    }

    /// <summary>
    /// Task entry point
    /// </summary>
    /// <returns></returns>
    public List<TaskMessageData> GetMessages()
    {
        var messages = new List<TaskMessageData>();

        _runtime.Log.Info("Openning app.");
        // A null app ends the run with null rather than an empty list, which separates a missing
        // app from a task that produced no messages.
        _app = _runtime.Server.GetAppFromIdString(_runtime, AppId);

        if (_app == null)
            return null;

        if (!string.IsNullOrEmpty(PluginVariable))
        {
            _runtime.Log.Info("Setting plugin variable");
            // The plugin variable is set to the current command's id.
            _app.SetVariableValue(PluginVariable, _runtime.CurrentCommand.CommandId);
        }

        if (!string.IsNullOrEmpty(SetVariableValue))
        {
            //=überschrift='mytext=asd'
            var variableAssignment = SetVariableValue;
            // A leading "=" makes the value an expression whose text result must itself read
            // "name=value". If evaluation throws, the error is logged and the raw string is used.
            if (SetVariableValue.StartsWith("="))
            {
                //evaluete Bu String müssen ' davor und am Ende sein
                try
                {
                    variableAssignment = _app.EvalExpression(SetVariableValue).Text;
                }
                catch (Exception ex)
                {
                    _runtime.Log.Info("Error evaluating SetVariableValue: " + ex.Message);
                }
            }

            var assignmentParts = variableAssignment.Split('=');

            var varname = assignmentParts[0];
            // The name is the text before the first "=" and the value is everything after it, so
            // "Title=a=b" sets Title to "a=b". With no "=", IndexOf returns -1, so name and value
            // are both the whole string.
            var varvalue = variableAssignment[(variableAssignment.IndexOf('=') + 1)..];

            _runtime.Log.Info($"Setting variable value. Variable='{varname}' Value='{varvalue}'");
            _app.SetVariableValue(varname, varvalue);
        }


        var isValidToImportLogo = true;
        // File creation stays on only when the licence type equals "corp", ignoring case. Any
        // other type, or no type at all, turns off CreateFile and copying and leaves an empty
        // object id list.
        var licType = _runtime.MyLicense?.LicType;

        if (!string.IsNullOrEmpty(licType))
        {
            isValidToImportLogo = !licType.Equals("corp", StringComparison.OrdinalIgnoreCase);
        }

        if (isValidToImportLogo)
        {
            CreateFile = false;
            CreateFile_CopyFileTo = "";
            _objIds = new List<string>();
        }
        else
        {
            _runtime.Log.Info("License type: '" + licType + "'");
        }

        // Ids are comma-separated: "CH01,CH02" exports two objects per message.
        if (CreateFile) _objIds = CreateFile_ObjId.Split(',').ToList();

        // A false condition returns the empty list before any clearing or selection happens.
        var evalcondition = CheckTaskCondition();
        if (!evalcondition)
        {
            _runtime.Log.Info(
                $"CheckCondition is: {_checkCondition}, and CheckConditionExpression returned False.");
            return messages;
        }

        // When requested, UnlockAll runs before ClearAll.
        if (ClearSelection)
            if (_app != null)
            {
                _app.UnlockAll();
                _app.ClearAll();
            }

        // evalcondition is reused, so a failed bookmark ends the run with the empty list.
        if (_useBookmark) evalcondition = _app.ApplyBookmark(BookmarkId);

        if (!evalcondition)
        {
            _runtime.Log.Info("Failed applying Bookmark. Exiting!");
            return messages;
        }

        _runtime.Log.Debug("Verifying SelectionExpression");
        if (!string.IsNullOrWhiteSpace(SelectionExpression))
        {
            // The evaluated text replaces SelectionExpression, and that text is what later appears
            // in each message's LogSelectionMade.
            if (SelectionExpression.StartsWith("="))
            {
                var eval = _app.EvalExpression(SelectionExpression);
                SelectionExpression = eval.Text;
            }

            // Selections are tab-separated "field=value" pairs, each split at its first "=":
            // "Region=North\tProduct=A" makes two selections, in order.
            var selections = SelectionExpression.Split('\t');
            
            for (int i = 0; i < selections.Length; i++)
            {
                var selectionParts = selections[i].Split('=');
                var field_name = selectionParts[0];
                var field_value = selections[i][(selections[i].IndexOf('=') + 1)..];

                // The first selection that fails ends the run with no messages.
                if (!_app.MakeFieldSelection(field_name, field_value))
                {
                    _runtime.Log.Info("Custom Selection was not made! Exiting...");
                    return messages;
                }
            }
        }

        // Called once, after all selections and before any message is generated; UnlockAll follows
        // at the end.
        _app.LookAll();

        if (_makeFieldLoop && !string.IsNullOrEmpty(LoopField))
        {
            // Distinct values come back as one "|"-joined string. For example, "A|B|C" gives three
            // GetMessage calls, logged 1/3 to 3/3.
            var distinctValues = _app.EvalExpression("Concat(Distinct [" + LoopField + "], '|')")
                .Text.Split('|');

            var counter = 0;
            var countermax = distinctValues.Length;
            foreach (var loopValue in distinctValues)
            {
                _runtime.Log.Info($"Message loop {++counter}/{countermax}. ");
                var msg = GetMessage(loopValue);
                // Messages that GetMessage declines come back as null and are left out.
                if (msg is not null)
                    messages.Add(msg);
            }
        }
        else
        {
            var msg = GetMessage();
            if (msg is not null)
                messages.Add(msg);
        }

        _app.UnlockAll();

        // Splitting runs last, after the app is unlocked, and covers all messages from the loop.
        messages = SplitBasedOnTo(messages);

        foreach (var x in messages)
        {
            _runtime.Log.Info("Message Created: " + x.GetMessageLog());
        }

        return messages;
    }

    private List<TaskMessageData> SplitBasedOnTo(List<TaskMessageData> msgs)
    {
        List<TaskMessageData> newmsgs = new List<TaskMessageData>();

        foreach (var msg in msgs)
        {
            // Each ";"-separated recipient gets its own copy sharing the same file list, subject
            // and body: "first;second" gives two messages.
            var tos = msg.To.Split(';');
            foreach (var to in tos)
            {
                newmsgs.Add(
                    new TaskMessageData()
                    {
                        To = to,
                        TaskFile = msg.TaskFile,
                        Subject = msg.Subject,
                        MessageBody = msg.MessageBody,
                        LogAppId = msg.LogAppId,
                        LogCreated = msg.LogCreated,
                        LogSelectionMade = msg.LogSelectionMade,
                        LogServerHost = msg.LogServerHost,
                        LogUserConnected = msg.LogUserConnected
                    });
            }
        }

        return newmsgs;
    }

    /// <summary>
    /// Check the condition of the current task
    /// </summary>
    /// <returns></returns>
    private bool CheckTaskCondition()
    {
        // With no expression the task always runs.
        if (!_checkCondition || string.IsNullOrEmpty(CheckConditionExpression))
            return true;

        bool result;
        if (CheckConditionExpression.StartsWith("="))
        {
            var exp = CheckConditionExpression;
            _runtime.Log.Debug("CheckConditionExpression to evaluate: " + exp);

            var eval = _app.EvalExpression(exp);

            // Numeric results pass when non-zero; text results pass only for "true", ignoring
            // case.
            if (eval.IsNumeric)
            {
                _runtime.Log.Debug($"CheckConditionExpression is numeric and returned: {eval.Number}");
                result = eval.Number != 0;
            }
            else
            {
                _runtime.Log.Debug("CheckConditionExpression is not numeric and returned: " + eval.Text);
                result = string.Equals(eval.Text, "true", StringComparison.OrdinalIgnoreCase);
            }
        }
        else
        {
            _runtime.Log.Debug("CheckConditionExpression is fixed value: " + CheckConditionExpression);

            // A fixed value is parsed as a number first: "1" passes, "0" fails, "TRUE" passes and
            // "yes" fails.
            result = double.TryParse(CheckConditionExpression, out var number)
                ? number != 0
                : CheckConditionExpression.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        return result;
    }

    /// <summary>
    /// Generate a message
    /// </summary>
    /// <param name="loopFieldValue">Field name | Field Value</param>
    /// <returns></returns>
    private TaskMessageData? GetMessage(string loopFieldValue = "")
    {
        // Returns null when the loop selection fails or the send expression says no; otherwise
        // returns a message, with files only when CreateFile is on.
        var msg = new TaskMessageData();

        if (!string.IsNullOrEmpty(loopFieldValue))
        {
            // The loop field is unlocked for the selection and locked again afterwards, whether or
            // not the selection succeeded.
            _app.UnlockField(LoopField);
            var selectionMade = _app.MakeFieldSelection(LoopField, loopFieldValue, true);
            _app.LockField(LoopField);

            if (!selectionMade)
            {
                _runtime.Log.Info(
                    $"Loop selection could not be made:{LoopField}={loopFieldValue}. Message not generated! ");
                return null;
            }
        }

        if (!string.IsNullOrEmpty(Message_SendExpression))
        {
            _runtime.Log.Debug("Message_SendExpression to evaluate: " + Message_SendExpression);

            var eval = _app.EvalExpression(Message_SendExpression);
            if (eval.IsNumeric)
            {
                _runtime.Log.Debug($"Message_SendExpression is numeric and returned: {eval.Number}");
                // A numeric result of 0 suppresses the message; any other number lets it through.
                if (eval.Number == 0)
                {
                    _runtime.Log.Debug($"Message_SendExpression returned {eval.Number}. Message not created!");
                    return null;
                }
            }
            else if (eval.Text.ToLower() != "true")
            {
                // Text results must read "true" in any case; anything else suppresses the message.
                _runtime.Log.Debug("Message_SendExpression is not numeric and returned: " + eval.Text);
                return null;
            }
            else
            {
                _runtime.Log.Debug("Message_SendExpression returned " + eval.Text + ". Moving on next step.");
            }
        }

        msg.TaskFile = null;
        if (CreateFile)
        {
            if (!string.IsNullOrEmpty(loopFieldValue))
                _runtime.Log.Info($"Generating {CreateFile_ObjType.ToString().ToUpper()} file for {LoopField}={loopFieldValue}");
            else
                _runtime.Log.Info("Generating " + CreateFile_ObjType.ToString().ToUpper() + " file(s) from " + string.Join(",", _objIds));

            // _objIds is always filled while CreateFile is on, because both the licence check and
            // the split run before this point.
            foreach (var objId in _objIds!)
            {
                // The list is created on the first object, so it exists even when every export
                // fails; it stays null only when there are no ids.
                msg.TaskFile ??= new List<FileInfo>();

                // The timestamp has minute precision, so the six random characters keep names
                // apart when the same object is exported repeatedly within a minute, as in a field
                // loop. The result looks like "CH01_<timestamp>_<six chars>.pdf" in the temp
                // folder.
                var uniqueSuffix = DateTime.Now.ToString("yyyyMMddHHmm") + "_" + RandomUtils.GetString(6);
                var objfile = objId + "_" + uniqueSuffix + "." + CreateFile_ObjType;
                objfile = Path.Combine(_runtime.Locale.TempFolder, objfile);

                var exportResult = _app.ExportObject(objId, this, objfile);
                // A failed export is logged and skipped, and the remaining objects still export.
                if (!exportResult.Success)
                {
                    _runtime.Log.Error("Error exporting obj (" + objId + ")");
                    continue;
                }

                if (CreateFile_ObjType == CreateFileType.html)
                {
                    // Need to apply CSS and CustomizeHtml
                    // Merge Inline CSS
                    string htmlContent = _runtime.FileUtils.ReadFromFile(objfile);

                    // ApplyCss runs before the customizer sees the HTML, and MergeInlineCss runs
                    // last on the customised result.
                    _runtime.Log.Debug("Processing html: Apply CSS file > CustomizeHtml > Merge inline CSS");

                    htmlContent = ApplyCss(htmlContent);
                    htmlContent = CustomizeHtml(htmlContent, objId);
                    htmlContent = MergeInlineCss(htmlContent);

                    _runtime.Log.Debug("Saving final HTML to: " + objfile);
                    _runtime.FileUtils.WriteToFile(objfile, htmlContent);
                }

                var exportedFile = new FileInfo(objfile);
                msg.TaskFile.Add(exportedFile);
            }

            // A merge is attempted only for more than one file; MergeFiles itself leaves non-PDF
            // lists unchanged.
            if (msg.TaskFile?.Count > 1 && CreateFile_MergeObjects)
            {
                msg.TaskFile = MergeFiles(msg.TaskFile);
            }

            if (!string.IsNullOrEmpty(CreateFile_CopyFileTo) && msg.TaskFile != null)
            {
                Directory.CreateDirectory(CreateFile_CopyFileTo);

                foreach (var file in msg.TaskFile)
                {
                    var prefix = string.IsNullOrEmpty(loopFieldValue) ? "" : loopFieldValue + "_";
                    // Copies get a GUID name, prefixed by the loop value when there is one, so
                    // copies do not collide. The name is sanitised because the loop value comes
                    // from the data.
                    var copyFileName = prefix + Guid.NewGuid() + file.Extension;
                    copyFileName = PathUtils.SanatizeFileName(copyFileName);
                    var destFile = Path.Combine(CreateFile_CopyFileTo, copyFileName);
                    File.Copy(file.FullName, destFile);
                    _runtime.Log.Debug("File: " + destFile + " saved");
                }
            }
        }

        // Each text field is evaluated as an expression when it starts with "=", under the current
        // selection, including the loop value.
        msg.To = Message_To.StartsWith("=") ? _app.EvalExpression(Message_To).Text : Message_To;
        msg.Subject = Message_Subject.StartsWith("=") ? _app.EvalExpression(Message_Subject).Text : Message_Subject;
        msg.MessageBody = Message.StartsWith("=") ? _app.EvalExpression(Message).Text : Message;
        msg.LogCreated = DateTime.Now;
        msg.LogAppId = AppId;
        // Records the selection expression as possibly replaced in GetMessages, not the loop
        // value.
        msg.LogSelectionMade = SelectionExpression;
        msg.LogUserConnected = _runtime.Server.ConnectionSettings.User;
        msg.LogServerHost = _runtime.Server.ConnectionSettings.Host;
        return msg;
    }

    private string CustomizeHtml(string htmlContent, string objId)
    {
        _runtime.Log.Debug("Customizing html object: " + objId + "...");
        // CreateFile_CustomizeHtml is passed to the runtime's customizer together with the object
        // id and the HTML.
        var customizedHtml = _runtime.HtmlCustomizerRunner.Customize(CreateFile_CustomizeHtml, objId, htmlContent);
        _runtime.Log.Debug("Customizing html object: " + objId + "... Done!");
        return customizedHtml;
    }

    private string MergeInlineCss(string htmlContent)
    {
        _runtime.Log.Debug("Merging into inline CSS...");
        htmlContent = CssUtil.GetInlineCssHtml(htmlContent);
        _runtime.Log.Debug("Merging into inline CSS... Done!");
        return htmlContent;
    }

    private List<FileInfo> MergeFiles(List<FileInfo> taskFiles)
    {
        // Only PDF lists are merged; other types come back unchanged.
        if (CreateFile_ObjType != CreateFileType.pdf)
            return taskFiles;

        try
        {
            // On success, the separate PDFs are replaced by the single merged file; if merging
            // throws, the original files are returned.
            var pdf = PdfUtils.MergePdfFiles(taskFiles);
            return new List<FileInfo> { pdf };
        }
        catch
        {
        }

        return taskFiles;
    }

    private string ApplyCss(string htmlContent)
    {
        _runtime.Log.Debug("Applying CSS file...");

        var cssfile = string.Empty;
        // With no CSS name, or a name not found under the runtime's CSS folder, the HTML is
        // returned unchanged.
        if (!string.IsNullOrEmpty(CreateFile_CssFile))
        {
            _runtime.Log.Debug("Getting css file");

            cssfile = Path.Combine(_runtime.Locale.CssFolder, CreateFile_CssFile);

            if (!File.Exists(cssfile))
            {
                _runtime.Log.Debug("Css file not found at " + cssfile);
                return htmlContent;
            }
        }
        else
        {
            _runtime.Log.Debug("No CSS to apply");
            return htmlContent;
        }

        var css = _runtime.FileUtils.ReadFromFile(cssfile);

        var doc = new HtmlAgilityPack.HtmlDocument();

        doc.LoadHtml(htmlContent);

        _runtime.Log.Debug("Removing all style tags from source html");

        // Every style attribute, and below every class attribute, is removed from its element;
        // SelectNodes returns null when there are none, hence the checks.
        var styledNodes = doc.DocumentNode.SelectNodes("//@style");
        if (styledNodes != null)
            foreach (var node in styledNodes)
            {
                node.Attributes["style"].Remove();
            }

        _runtime.Log.Debug("Removing all class tags from source html");

        var classedNodes = doc.DocumentNode.SelectNodes("//@class");
        if (classedNodes != null)
            foreach (var node in classedNodes)
            {
                node.Attributes["class"].Remove();
            }

        _runtime.Log.Debug("Removing all style and script elements from source html");

        // ToList gathers the matches first, because removing nodes while enumerating Descendants
        // would change the sequence being walked.
        doc.DocumentNode.Descendants()
            .Where(n => n.Name == "script" || n.Name == "style")
            .ToList()
            .ForEach(n => { n.Remove(); });

        _runtime.Log.Debug("Inserting style in Header");

        // The new style element holds the whole CSS file and is inserted before the document's
        // first top-level node.
        var styleInHeader = doc.DocumentNode.ChildNodes[0].OwnerDocument.CreateElement("style");
        styleInHeader.Attributes.Add("type", "text/css");

        styleInHeader.InnerHtml = css;

        doc.DocumentNode.InsertBefore(styleInHeader, doc.DocumentNode.ChildNodes[0]);

        // Saving through a StringWriter produces the edited document as the new HTML string.
        using (var ms = new StringWriter())
        {
            doc.Save(ms);
            htmlContent = ms.ToString();
        }

        _runtime.Log.Debug("Applying CSS file... Done!");

        return htmlContent;
    }
}

/// <summary>
/// Message produced by Task and split per recipient; the Log fields record the app, selection,
/// user, host and creation time.
/// </summary>
public class TaskMessageData
{
    public string To { get; set; }
    public string Subject { get; set; }
    public string MessageBody { get; set; }

    /// <summary>
    /// The FileInfo list is left out of JSON; TaskFiles exposes the full paths instead and is null
    /// when there are no files.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public List<FileInfo> TaskFile { get; set; }

    public string LogAppId { get; set; }
    public string LogSelectionMade { get; set; }
    public string LogUserConnected { get; set; }
    public string LogServerHost { get; set; }
    public DateTime LogCreated { get; set; }

    public List<string> TaskFiles => TaskFile?.Select(i => i.FullName).ToList();

    public string GetMessageLog()
    {
        // Example: app "abc" with the selection "Region=North" logs
        // "AppId=abc&Filter=(Region=North)".
        return $"AppId={LogAppId}&Filter=({LogSelectionMade})";
    }
}
