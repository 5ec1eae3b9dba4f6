using System.Security.Cryptography;
using System.Text;

namespace TorveRo.Base.Infra.Helpers;

public static class HardwareUtils
{
    /// <summary>
    /// A stable id of this machine (from its machine-id, or its name where there is none), as a
    /// GUID string; the licence is bound to it.
    /// </summary>
    public static string GetGuiToLicense()
    {
        var source = Environment.MachineName;
        foreach (var file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
        {
            if (File.Exists(file))
            {
                source = File.ReadAllText(file).Trim();
                break;
            }
        }

        return new Guid(MD5.HashData(Encoding.UTF8.GetBytes(source))).ToString().ToUpperInvariant();
    }
}
