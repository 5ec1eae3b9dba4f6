/*
 * Result of the script command: the action name and script file used, set only through the
 * constructor.
 */
namespace TorveRo.Base.Domain.Commands;

public class ScriptReturn : Return
{
    public ScriptReturn() { }

    public ScriptReturn(string actionDone, string encryptedFile)
    {
        this.ActionDone = actionDone;
        this.EncryptedFile = encryptedFile;
    }
    public string ActionDone { get; private set; }
    public string EncryptedFile { get; private set; }
}
