/*
 * Saves email server settings as a file in the config folder, so that the send command can later
 * read them back as a ConfigMailArgs object. The command runs no checks of its own and returns an
 * empty result. The attributes on the argument properties describe each input field, its layout
 * and, for the enums, its list of choices.
 */
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Converters;
using System.IO;
using System.Text.Json.Serialization;

namespace TorveRo.Base.Domain.Commands;

public class ConfigMail : BaseCommand<ConfigMailReturn, ConfigMailArgs>
{
    public override string CommandId => "configmail";
    public override string Name => "Config Email";
    public override string Group => "Messaging";
    public override string FullHelp => "Show or Set the program configuration folders";

    /// <summary>
    /// Combines the config folder with the file name the user gave and writes the whole argument
    /// object there, so every property below goes into that file, the password included.
    /// </summary>
    protected override ConfigMailReturn DoExecute(ConfigMailArgs args)
    { 
        var fileName = Path.Combine(Runtime.Locale.ConfigFolder, args.ConfigFile);
        Runtime.FileUtils.WriteToFile(fileName, args);

        return new ConfigMailReturn();
    }
}

public class ConfigMailArgs : Arguments
{
    /// <summary>
    /// ExtraInfo names this class, which is the same type that SendMail reads back from the chosen
    /// file.
    /// </summary>
    [Name("File", "File name to be saved", FieldLayout.FilePath, FieldContentType.Default)]
    [ExtraInfo(typeof(ConfigMailArgs))]
    public string ConfigFile { get; set; }

    [Name("Athetication", "Authentication method for the email", FieldLayout.SelectOne, FieldContentType.Default)]
    [EnumList(typeof(AuthMethodEnum))]
    public AuthMethodEnum AuthenticationMethod { get; set; }

    [Name("Sender", "Name that will be displayed as sender", FieldLayout.Default, FieldContentType.Default)]
    public string Sender { get; set; }

    [Name("Login", "Used to login email server", FieldLayout.Default, FieldContentType.Default)]
    public string Login { get; set; }

    /// <summary>
    /// Serialization of this value goes through JsonPasswordConverter instead of the default string
    /// handling.
    /// </summary>
    [Name("Password", "Login Password", FieldLayout.Password, FieldContentType.Default)]
    [JsonConverter(typeof(JsonPasswordConverter))]
    public string Password { get; set; }

    [Name("Host", "Email host. eg: mail.company.com", FieldLayout.Default, FieldContentType.Default)]
    public string Host { get; set; }

    [Name("Port", "Email port. eg: 25", FieldLayout.Default, FieldContentType.Default)]
    public int Port { get; set; }

    [Name("Security", "Security protocal for the connection", FieldLayout.SelectOne, FieldContentType.Default)]
    [EnumList(typeof(SecurityTypeEnum))]
    public SecurityTypeEnum SecurityType { get; set; }

    /// <summary>
    /// SendMail paces sending only when this is above zero; zero or a negative value sends without
    /// waiting.
    /// </summary>
    [Name("Mails per minute", "Use if server limits the sending email quantity. eg: 50 emails per minute", FieldLayout.Default, FieldContentType.Default)]
    public int QtdPerMinute { get; set; }

    public enum AuthMethodEnum { None, Login }
    public enum SecurityTypeEnum { None, Auto, SSL, StartTLS }

}

public class ConfigMailReturn : Return { }
