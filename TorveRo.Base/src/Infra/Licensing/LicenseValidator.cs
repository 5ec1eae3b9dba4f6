/*
 * Decides whether a command id may run under the current license. The constructor copies every
 * command id from the runtime and removes those the license type excludes. ValidateLicense then
 * checks, in order, the free list, a non-empty key, the expiry and the allowed list, and logs the
 * reason for the first check that fails.
 */
using System.Collections.Generic;
using System.Linq;
using TorveRo.Base.Domain;

namespace TorveRo.Base.Infra.Licensing
{
    internal sealed class LicenseValidator
    {
        private readonly RuntimeParams _runtime;
        private readonly List<string> _allowedCommandsIds = new List<string>();
        private readonly List<string> _freeCommands = new()
        {
            "key", "update", "help", "config", "version", ""
        };

        public LicenseValidator(RuntimeParams runtime)
        {
            _runtime = runtime;
            LoadAllowedCommands();
        }

        /// <summary>
        /// LicType is compared exactly and case-sensitively. Free removes sendmail, whatsapp and
        /// compile, pro removes compile, and any value other than these three removes nothing.
        /// </summary>
        private void LoadAllowedCommands()
        {
            _allowedCommandsIds.AddRange(_runtime.AllCommands.Select(x => x.CommandId));

            if (_runtime.MyLicense.LicType == "free")
            {
                string[] rfree = new string[] { "sendmail", "whatsapp", "compile" };
                _allowedCommandsIds.RemoveAll((s) => rfree.Any((r) => r == s));
            }
            else if (_runtime.MyLicense.LicType == "pro")
            {
                string[] rpro = new string[] { "compile" };

                _allowedCommandsIds.RemoveAll((s) => rpro.Any((r) => r == s));
            }
            else if (_runtime.MyLicense.LicType == "corp")
            {
                // Removes only a command whose id is the empty string.
                string[] rcorp = new string[] { "" };
                _allowedCommandsIds.RemoveAll((s) => rcorp.Any((r) => r == s));
            }
        }

        public bool ValidateLicense(string commandId)
        {
            // Ids on the free list, including the empty id, pass before the key or expiry is
            // checked, so they work with no key at all.
            if (_freeCommands.Any(i => i == commandId))
                return true;

            if (string.IsNullOrEmpty(_runtime.MyLicense.LicenseKey))
            {
                _runtime.Log.Info("Invalid license. Get your License Key at https://www.license-server.example/");
                return false;
            }

            if (_runtime.MyLicense.ExpiresAt < System.DateTime.Now)
            {
                _runtime.Log.Info($"License expired at {_runtime.MyLicense.ExpiresAt:yyyy-MM-dd}. Try running 'torvero -key check'.");
                _runtime.Log.Info("Get your License Key at https://www.license-server.example/");
                return false;
            }

            if (!_allowedCommandsIds.Contains(commandId))
            {
                _runtime.Log.Info($"License level insufficient: {commandId} - Get your License Key at https://www.license-server.example/");
                return false;
            }

            return true;
        }
    }
}
