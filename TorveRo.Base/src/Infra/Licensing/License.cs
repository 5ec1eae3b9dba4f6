/*
 * Holds the current license state and keeps it in step with an encrypted key file and a remote
 * license service. Activate posts a key to the service's activate endpoint. SetMyLicense reads the
 * stored key file, decrypts it and, once the stored expiry has passed, can query the service
 * again. Both routes pass the returned JSON through SetKeyFromJObject and save it with
 * WriteKeyToFile. A record is applied only when its localGUI matches this machine's hardware
 * value, and the resulting LicType then gates commands (IsCommandValid) and plugin loading
 * (CanLoadPlugins).
 */
using System;
using System.IO;
using TorveRo.Base.Infra.Helpers;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Config;
using System.Text.Json.Nodes;
using System.Text.Json;
using TorveRo.Base.Domain;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net;
using TorveRo.Base.Domain.Models;

namespace TorveRo.Base.Infra.Licensing;

public class License
{
    public string ID { get; private set; } = "";
    /// <summary>
    /// These defaults describe a free license until a key record is applied.
    /// </summary>
    public string LicType { get; private set; } = "free";
    public string LicTypeName { get; private set; } = "Free";
    public string LicensedFor { get; private set; } = "";
    public string LicenseKey { get; private set; } = "";
    public int Activations { get; private set; }
    public int MaxActivations { get; private set; }
    /// <summary>
    /// Set when the instance is created, so an instance with no key file stays unexpired for thirty
    /// days.
    /// </summary>
    public DateTime ExpiresAt { get; private set; } = DateTime.Now.AddDays(30);

    internal string[] ShowLicense()
    {
        return new string[] {
            "License ID     : " + this.ID,
            "License cType  : " + this.LicType,
            "Licensed Type  : " + this.LicTypeName,
            "Expires At     : " + this.ExpiresAt.ToString(),
            "Activations    : " + Activations.ToString(),
            "Max Activations: " + MaxActivations.ToString()
        };
    }
    public static string KeyFilePath()
    {
        return Path.Combine(FolderConfig.AppData, "key.txt");
    }
    /// <summary>
    /// Compile needs a corp type, compared ignoring case. SendMail, matched by exact type, needs
    /// any type other than free. Every other command is allowed; for example, with LicType "PROF",
    /// Compile gives false, SendMail true and any other command true.
    /// </summary>
    internal bool IsCommandValid(IBaseCommand command)
    {
        return command is Compile && !LicType.Equals("corp", StringComparison.OrdinalIgnoreCase)
            ? false
            : command.GetType() != typeof(SendMail)
            ? true
            : !LicType.Equals("free", StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// A blank key leaves the state unchanged. Otherwise the call blocks on the service request
    /// with Wait(), and a null reply or one with success "false" also leaves the state unchanged
    /// without logging.
    /// </summary>
    internal void Activate(string KeyNumber, RuntimeParams conf)
    {
        // if KeyNumber is blank, use free version
        if (string.IsNullOrEmpty(KeyNumber))
        {
            conf.Log.Info("Blank key. Using free version!");
            return;
        }

        conf.Log.Info("Waiting response from License Server...");
        var rets = this.GetLicenseResponse(ActLicenseUrlPart, KeyNumber, conf);
        rets.Wait();

        var allJson = rets.Result;
        if (allJson is null || allJson?["success"]?.ToString().ToLower() == "false")
        {
            return;
        }

        // A reply without data.id is a refused activation; its status and message are logged and
        // nothing is stored.
        if (allJson["data"]["id"] is null)
        {
            var ret = allJson["data"]["status"]?.ToString() + " - " + allJson["message"]?.ToString();
            conf.Log.Info("License Server returned: " + ret);

            return;
        }

        JsonObject jo = allJson["data"] as JsonObject;
        SetKeyFromJObject(jo, conf);
        // The key file is overwritten with the record just applied.
        WriteKeyToFile(this, KeyFilePath(), conf);
    }

    /// <summary>
    /// Each early return leaves the properties as they were: no key file, an empty read, or an
    /// empty decryption result.
    /// </summary>
    internal void SetMyLicense(bool updateFromWeb, RuntimeParams runtime)
    {
        // validates the key
        var keyFilePath = KeyFilePath();

        if (!File.Exists(keyFilePath))
            return;

        var rkey = ReadKeyFromFile(keyFilePath, runtime);

        if (string.IsNullOrEmpty(rkey))
            return;

        var crypt = new Crypt();
        var strKey = crypt.Decrypta(rkey);

        if (string.IsNullOrEmpty(strKey))
            return;

        // JsonNode.Parse throws on malformed text, and nothing here catches it.
        var jsonKey = JsonNode.Parse(strKey);

        SetKeyFromJObject(jsonKey, runtime);

        if (DateTime.Now > this.ExpiresAt)
        {
            if (updateFromWeb)
            {
                runtime.Log.Info("License expired. Trying to update from License Server!");
                // Uses the key read back from the file and the query endpoint, not the activate
                // one.
                var rets = GetLicenseResponse(GetLicenseUrlPart, LicenseKey, runtime);
                rets.Wait();

                var lfer = rets.Result;
                if (lfer is null)
                {
                    runtime.Log.Info("Error on API result. Not a JSon content!");
                    return;
                }

                if (lfer?["success"]?.ToString().ToLower() == "true")
                {
                    JsonObject mydata = lfer["data"] as JsonObject;
                    SetKeyFromJObject(mydata, runtime);
                    WriteKeyToFile(this, KeyFilePath(), runtime);
                    runtime.Log.Info("Updated from torvero License Server!");
                    // The refreshed record may itself be expired. This branch only logs, and the
                    // new values stay in the properties.
                    if (DateTime.Now > this.ExpiresAt)
                    {
                        runtime.Log.Info("License expired. Using free license!");
                        return;
                    }
                }
                else
                {//error
                    var ret = lfer["message"]?.ToString() + " - " + lfer["data"]?["status"]?.ToString();
                    runtime.Log.Info("Error on API result. Using free version! Returned: " + ret);
                    return;
                }
            }
            else
            {
                runtime.Log.Info("License expired. Using free license!");
                return;
            }
        }
    }

    /// <summary>
    /// A record with no localGUI is given this machine's value, so it always passes the check. A
    /// mismatch returns before any property is set.
    /// </summary>
    private void SetKeyFromJObject(JsonNode jo, RuntimeParams conf)
    {
        if (jo["localGUI"] is null)
            jo["localGUI"] = this.GetLocalGUI();

        if (!string.Equals(jo["localGUI"].ToString(), this.GetLocalGUI()))
        {
            conf.Log.Info("License does not match with Activation! Returning free license.");
            return;
        }

        // A missing or empty value leaves DateTime.Now. A non-empty value tries three parses in
        // turn, and if all of them fail it ends as DateTime.MinValue, because each failed TryParse
        // resets the out variable.
        var expireDateStr = jo["expiresAt"]?.ToString();
        DateTime qlidt = DateTime.Now; // default
        if (!string.IsNullOrEmpty(expireDateStr) &&
            (DateTime.TryParse(expireDateStr, out qlidt) ||
            DateTime.TryParse(expireDateStr, System.Globalization.CultureInfo.CurrentCulture,
            System.Globalization.DateTimeStyles.AssumeUniversal, out qlidt) ||
            DateTime.TryParse(expireDateStr, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.AssumeUniversal, out qlidt)))
        { // do nothing. it was already set, above
        }
        this.ExpiresAt = qlidt;
        this.ID = jo["id"].ToString();
        this.LicenseKey = jo["licenseKey"]?.ToString();
        var ltlnp = this.GetLicTypeNameProd(this.LicenseKey);
        this.LicType = ltlnp[0];
        this.LicTypeName = ltlnp[1];
        this.LicensedFor = "";
        // int.Parse throws on a missing or non-numeric count, after the earlier properties have
        // already been changed.
        this.Activations = int.Parse(jo["timesActivated"].ToString());
        this.MaxActivations = int.Parse(jo["timesActivatedMax"].ToString());
    }
    /// <summary>
    /// Looks only at the text before the first '-': "CORP-1234" gives {"CORP","Corporate","170"}.
    /// Any other prefix, or a key with no dash, gives the FREE triple. The third element is the
    /// product id that WriteKeyToFile stores.
    /// </summary>
    private string[] GetLicTypeNameProd(string licenseKey)
    {
        string proc = licenseKey.Split('-')[0];
        if (proc == "PROF")
        {
            // professional license: ProductsId=169
            return new string[] { proc, "Professional", "169" };
        }
        else if (proc == "CORP")
        {
            // corporate license: ProductsId=170
            return new string[] { proc, "Corporate", "170" };
        }
        else // the free license has the id 49
        {
            return new string[] { "FREE", "Free", "49" };
        }
    }
    /// <summary>
    /// Any read exception becomes an empty string, which SetMyLicense treats as having no key.
    /// </summary>
    private string ReadKeyFromFile(string KeyFilePath, RuntimeParams conf)
    {
        string tmpName = "";
        try
        {
            tmpName = conf.FileUtils.ReadFromFile(KeyFilePath);
        }
        catch { } // ignored
        return tmpName;
    }
    /// <summary>
    /// Serializes the properties, the product id and the machine value to JSON, encrypts the text
    /// with Crypt and writes it to keyFilePath, in the form SetMyLicense reads back.
    /// </summary>
    private void WriteKeyToFile(License lic, string keyFilePath, RuntimeParams conf)
    {
        var ltlnp = this.GetLicTypeNameProd(lic.LicenseKey);
        var keyInfo = new JsonObject
        {
            ["id"] = lic.ID,
            ["productId"] = ltlnp[2],
            ["timesActivated"] = lic.Activations,
            ["timesActivatedMax"] = lic.MaxActivations,
            ["expiresAt"] = lic.ExpiresAt,
            ["licenseKey"] = lic.LicenseKey,
            ["localGUI"] = this.GetLocalGUI()
        }.ToString();

        var crypt = new Crypt();

        var encKeyInfo = crypt.Crypta(keyInfo);
        conf.FileUtils.WriteToFile(keyFilePath, encKeyInfo);
    }

    private static readonly string ck1 = "ck_";
    private static readonly string ck2 = "<CONSUMER_KEY_PART_1>";
    private static readonly string ck3 = "<CONSUMER_KEY_PART_2>";
    private static readonly string ck4 = "<CONSUMER_KEY_PART_3>";
    private static readonly string ck5 = "<CONSUMER_KEY_PART_4>";
    /// <summary>
    /// Joined once when the type is initialized and sent as the ck form field with every request.
    /// </summary>
    private static readonly string ConsumerKey = ck1 + ck2 + ck3 + ck4 + ck5;

    private static readonly string cs1 = "cs_";
    private static readonly string cs2 = "<CONSUMER_SECRET_PART_1>";
    private static readonly string cs3 = "<CONSUMER_SECRET_PART_2>";
    private static readonly string cs4 = "<CONSUMER_SECRET_PART_3>";
    private static readonly string cs5 = "<CONSUMER_SECRET_PART_4>";
    private static readonly string ConsumerSecret = cs1 + cs2 + cs3 + cs4 + cs5;

    /// <summary>
    /// This hardware value ties a stored or returned record to the current machine.
    /// </summary>
    private string GetLocalGUI()
    {
        return HardwareUtils.GetGuiToLicense();
    }

    private static readonly string GetLicenseUrlPart = "qlicense"; // parte da url para o recurso de consultar a licença pelo id
    private static readonly string ActLicenseUrlPart = GetLicenseUrlPart + "/activate"; // parte da url para o recurso de ativar uma licença
    /// <summary>
    /// Posts license_key, ck, cs and data as a form-encoded body to the base address plus urlPart
    /// plus "/". A network error is logged and gives null. The HTTP status is not checked, so the
    /// body is parsed whatever the status.
    /// </summary>
    private async Task<JsonObject> GetLicenseResponse(string urlPart, string key, RuntimeParams conf)
    {
        string json = "";
        string sUri = "https://www.license-server.example/wp-json/lmfwc/v2/" + urlPart + "/";
        string clientData = this.GetClientData(conf);
        using var client = new HttpClient();
        AddUserAgentToHttpClient(client);
        var values = new Dictionary<string, string>
        {
            { "license_key", key },
            {"ck", ConsumerKey },
            { "cs", ConsumerSecret },
            { "data", clientData }
        };
        var content = new FormUrlEncodedContent(values);
        try
        {
            var response = await client.PostAsync(sUri, content);
            json = await response.Content.ReadAsStringAsync();
        }
        catch (Exception ex)
        {
            conf.Log.Error($"Error accessing API: {ex.Message} Inner: {ex.InnerException?.Message}");
            return null;
        }

        JsonObject outjo = null;
        try
        {
            var jsons = JsonNode.Parse(json);
            if (jsons is null)
                throw new InvalidDataException("Error parsing json response from license server");

            // AsObject throws when the reply is an array or a plain value, which falls into the
            // same catch as a parse error.
            outjo = jsons.AsObject();
        }
        catch (Exception e)
        {
            // On any parse failure the raw body is saved to a timestamped file in the logs folder,
            // and null is returned.
            conf.Log.Error($"Error parsing return: {e.Message}");
            string filetolog = Path.Combine(conf.Locale.LogsFolder, $"license_return_{DateTime.Now:yyyyMMddHHmmss}.txt");
            conf.FileUtils.WriteToFile(filetolog, json);
            conf.Log.Info($"Returned file {filetolog} written!");
        }
        return outjo;
    }

    /// <summary>
    /// The User-Agent gets a TorveRo product token carrying this assembly's version, followed by a
    /// comment token.
    /// </summary>
    private void AddUserAgentToHttpClient(HttpClient client)
    {
        // assinatura: TorveRo/semver (+link)
        var productName = new System.Net.Http.Headers.ProductInfoHeaderValue("TorveRo", AssemblyUtils.GetTorveRoAssembly().GetName().Version.ToString());
        var siteLink = new System.Net.Http.Headers.ProductInfoHeaderValue("(+https://www.license-server.example/client)");

        client.DefaultRequestHeaders.UserAgent.Add(productName);
        client.DefaultRequestHeaders.UserAgent.Add(siteLink);
    }

    /// <summary>
    /// Builds one "URL=host&amp;User=user\0" entry per server config in ServersFolder, so two
    /// servers give "URL=a&amp;User=x\0URL=b&amp;User=y\0". An entry that throws is skipped.
    /// </summary>
    private string GetClientData(RuntimeParams conf)
    {
        var serversFolder = conf.Locale.ServersFolder;
        List<FileData<AddServerArgs>> servers = conf.FileUtils.ReadFromDirectory<AddServerArgs>(serversFolder);

        string retv = "";
        foreach (var server in servers)
        {
            try
            {
                var host = server.Data.Host;
                var user = server.Data.User;
                retv += $"URL={host}&User={user}\0"; // \0 defines the separator
            }
            catch (Exception) { }
        }
        return retv;
    }

    /// <summary>
    /// Checks if the license is valid to load plugins
    /// </summary>
    /// <returns></returns>
    public bool CanLoadPlugins()
    {
        // The "CORP" set by GetLicTypeNameProd matches because the comparison ignores case.
        return LicType.Equals("corp", StringComparison.OrdinalIgnoreCase);
    }
}
