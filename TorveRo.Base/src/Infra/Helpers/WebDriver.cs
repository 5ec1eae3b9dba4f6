/*
 * Keeps a ChromeDriver binary in step with the locally installed Chrome on Windows.
 * UpdateChromeWebdriver reads Chrome's version from the registry and asks WebDriverManager for a
 * matching driver, falling back once to the latest driver. It then runs the driver with --version
 * and, if the driver is newer than the detected Chrome, installs Chrome through winget.
 * GetChromeWebdriver runs that update, logging its failures, before creating the ChromeDriver.
 * GetCurrentDriverBinPath separately locates chrome.exe on disk or through App Paths registry
 * keys.
 */
using Microsoft.Win32;
using OpenQA.Selenium.Chrome;
using TorveRo.Base.Domain;
using System;
using System.Diagnostics;
using System.IO;

namespace TorveRo.Base.Infra.Helpers
{
    public class WebDriver
    {
        /// <summary>
        /// Supplies the logger used for every message here.
        /// </summary>
        private RuntimeParams runtime;

        public WebDriver(RuntimeParams runtime)
        {
            this.runtime = runtime;
        }

        /// <summary>
        /// Tries the per-user key, then the machine key, then the 32-bit registry view, and returns
        /// the first non-empty version value. A read error on one key just moves on to the next,
        /// and an empty string means none had a value.
        /// </summary>
        private string GetInstalledChromeVersionFromRegistry()
        {
            string[] keys = new string[]
            {
            @"HKEY_CURRENT_USER\Software\Google\Chrome\BLBeacon",
            @"HKEY_LOCAL_MACHINE\Software\Google\Chrome\BLBeacon",
            @"HKEY_LOCAL_MACHINE\Software\WOW6432Node\Google\Chrome\BLBeacon"
            };
            foreach (string key in keys)
            {
                string version = string.Empty;
                try
                {
                    version = Registry.GetValue(key, "version", null)?.ToString();
                }
                catch { }
                if (!string.IsNullOrEmpty(version))
                {
                    return version;
                }
            }
            return string.Empty;
        }

        internal void UpdateChromeWebdriver()
        {
            runtime.Log.Debug("Getting local chrome version");

            string chromeVersion = GetInstalledChromeVersionFromRegistry();

            runtime.Log.Debug("Local chrome version: " + chromeVersion);

            // Parsed before the "Latest" fallback below; a value Version cannot parse throws out
            // of this method, and GetChromeWebdriver catches and logs it.
            var localChromeVersion = String.IsNullOrEmpty(chromeVersion) ? null : new Version(chromeVersion);

            if (String.IsNullOrEmpty(chromeVersion))
            {
                chromeVersion = "Latest";
            }

            string driverPath = "NOT UPDATED";

            // At most two attempts: first the detected version, then "Latest". If "Latest" also
            // fails, the loop ends and driverPath stays "NOT UPDATED".
            bool canExecute = true;

            WebDriverManager.DriverManager driverManager = null;

            while (canExecute)
            {
                try
                {
                    driverManager = new WebDriverManager.DriverManager();
                    driverPath = driverManager.SetUpDriver(new WebDriverManager.DriverConfigs.Impl.ChromeConfig(), chromeVersion, WebDriverManager.Helpers.Architecture.Auto);
                    runtime.Log.Info("ChromeDrive updated for " + chromeVersion);
                    canExecute = false;
                }
                catch (Exception ex)
                {
                    runtime.Log.Error("Error updating ChromeDriver. Maybe the driver is more recent that local Chrome. Check next error.");
                    runtime.Log.Error(ex.Message);
                    // Only an attempt that was not already "Latest" is retried, which bounds the
                    // loop.
                    if (chromeVersion != "Latest")
                    {
                        chromeVersion = "Latest";
                        canExecute = true;
                    }
                    else
                    {
                        canExecute = false;
                    }
                }
            }

            runtime.Log.Debug("Getting Webdriver Version");

            // With driverPath still "NOT UPDATED", the process cannot start, so
            // GetWebdriverVersion logs and returns null and no Chrome install follows.
            Version webdriverVersion = GetWebdriverVersion(driverPath);

            runtime.Log.Debug("Webdriver version: " + webdriverVersion?.ToString() + " - Local Chrome version: " + localChromeVersion?.ToString());

            // A null localChromeVersion compares as less than any Version, so with no Chrome detected
            // a found driver version still triggers the Chrome install.
            if(driverManager!=null)
            if (webdriverVersion != null && localChromeVersion < webdriverVersion)
            {
                // Example: a driver at 120.0.6099.109 obtained through the "Latest" fallback
                // against Chrome 119.0.6045.105 makes the comparison true, so Chrome is installed.
                runtime.Log.Debug("Updating Local Chrome");
                UpdateLocalChrome();
            }

            runtime.Log.Debug("SetUpDriver return: " + driverPath);
        }

        /// <summary>
        /// Starts the driver with --version and reads only its first output line; any exception is
        /// logged and gives null.
        /// </summary>
        private Version GetWebdriverVersion(string driverPath)
        {
            try
            {
                Process process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = driverPath,
                        Arguments = "--version",
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    }
                };

                process.Start();
                string version = process.StandardOutput.ReadLine();
                process.WaitForExit();
                if (!string.IsNullOrEmpty(version))
                {

                    // Takes the second space-separated token: for "ChromeDriver 120.0.6099.109
                    // (...)" that is 120.0.6099.109. A line with fewer tokens throws and is caught
                    // below.
                    return new Version(version.Split(' ')[1]);
                }
                else
                {
                    runtime.Log.Error("Failed to retrieve version from ChromeDriver output.");
                    return null;
                }
            }
            catch (Exception ex)
            {
                runtime.Log.Error("Error fetching ChromeDriver version: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs winget through cmd.exe and waits for it to exit; failures to start or read the
        /// process are logged, not thrown.
        /// </summary>
        internal void UpdateLocalChrome()
        {
            try
            {
                Process process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        Arguments = "/c winget install Google.Chrome",
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    }
                };

                process.Start();
                // Read to the end so winget never blocks on a full output pipe.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                runtime.Log.Info("Local Chrome has been updated to the latest version.");
            }
            catch (Exception ex)
            {
                runtime.Log.Error("Error updating local Chrome: " + ex.Message);
            }
        }

        /// <summary>
        /// Update problems never block driver creation: they are logged at debug level, and the
        /// ChromeDriver is still built with the given service, options and timeout.
        /// </summary>
        internal ChromeDriver GetChromeWebdriver(ChromeDriverService service, ChromeOptions options, TimeSpan commandTimeout)
        {
            try
            {
                UpdateChromeWebdriver();
            }
            catch (Exception ex)
            {
                runtime.Log.Debug("Error updating ChromeWebdriver. " + ex.Message);
            }

            return new ChromeDriver(service, options, commandTimeout);
        }

        /// <summary>
        /// Probes four fixed install locations in order, then the App Paths registry entry,
        /// per-user before machine; returns an empty string when nothing is found.
        /// </summary>
        public string GetCurrentDriverBinPath()
        {
            // List of default paths to check
            string[] possiblePaths = new[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Google\Chrome\Application\chrome.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"Google\Chrome\Application\chrome.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\Application\chrome.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data\chrome.exe")
            };

            string chromePath = null;

            // Check if any of the default paths exist
            foreach (var path in possiblePaths)
            {
                if (File.Exists(path))
                {
                    chromePath = path;
                    break;
                }
            }

            // If chrome is not found in the default paths, check the registry
            if (chromePath == null)
            {
                // Reads the key's default value; a missing key or a value that is not a string
                // counts as not found.
                chromePath = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", "", null) as string ??
                             Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", "", null) as string;
            }

            if (String.IsNullOrEmpty(chromePath))
            {
                return "";
            }

            return chromePath;
        }
    }
}
