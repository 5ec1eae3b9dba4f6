/*
 * Implements the update command. It compares the running assembly's version with a version text
 * fetched over HTTP and, depending on the chosen option, downloads the package zip, updates the
 * web driver and launches the updater executable. DoExecute first swaps in a pending updater copy,
 * then reads both versions into shared static fields and runs the option's steps. When asked, it
 * starts the updater with an extract argument and blocks until it exits. All downloads use
 * blocking HttpClient calls, and the zip is saved under a relative name that resolves against the
 * base directory DoExecute set as current.
 */
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;

#nullable enable
namespace TorveRo.Base.Domain.Commands
{
	public class Update : BaseCommand<UpdateReturn, UpdateArgs>
	{
		private const string TorveRoVerUrl = "https://updates.example/files/version.txt";
		private const string TorveRoZipUrl = "https://updates.example/files/package.zip";

		private static global::System.Version vAtual;
		private static global::System.Version vSite;

		public override bool ShowOnUI => true;

		public override string CommandId
		{
			get
			{
				return "update";
			}
		}

		public override string Name
		{
			get
			{
				return "Update TorveRo";
			}
		}

		public override string Group
		{
			get
			{
				return "Config";
			}
		}

		public override string FullHelp
		{
			get
			{
				return "Updates the app or it's components to the latest version";
			}
		}

		private


			class ChromeSiteReturn
		{
			public bool FileFound { get; set; }
			public string RequestedVersion { get; set; }
			public string LatestVersion { get; set; }
			public string DownloadedFilename { get; set; }
		}

		protected override UpdateReturn DoExecute(UpdateArgs args)
		{
			string updaterFullPath = Path.Combine(AppContext.BaseDirectory, "TorveRo.Updater.exe");
			string updaterRenamedFullPath = Path.Combine(AppContext.BaseDirectory, "TorveRo.Updater.ex_");

			// Setting the current directory matters because DownloadTorveRo saves the zip under a
			// relative file name, which then lands beside the updater.
			Directory.SetCurrentDirectory(AppContext.BaseDirectory);
			Environment.CurrentDirectory = AppContext.BaseDirectory;

			// A pending TorveRo.Updater.ex_ replaces TorveRo.Updater.exe before launch; failures
			// in the delete or rename are only logged, leaving whatever exe is already there.
			if (File.Exists(updaterRenamedFullPath))
			{
				if (File.Exists(updaterFullPath))
				{
					try
					{
						File.Delete(updaterFullPath);
					}
					catch (Exception ex)
					{
						Runtime.Log.Info("Error deleting uploader: " + ex.Message);
					}
				}

				try
				{
					File.Move(updaterRenamedFullPath, updaterFullPath);
					Runtime.Log.Info("Updater updated!");
				}
				catch (Exception ex)
				{
					Runtime.Log.Info("Error renaming uploader: " + ex.Message);
				}
			}

			var updaterArguments = AssemblyUtils.GetTorveRoAssembly().GetName().Version.ToString();
			vAtual = new global::System.Version(updaterArguments);
			vSite = GetSiteVersion();

			var shouldRunUpdater = false;

			switch (args.Option)
			{
				case UpdateArgs.UpdateOption.Default:
					if (vSite > vAtual)
					{
						updaterArguments = $"extract {DownloadTorveRo()}";
						UpdateDriver();
					}
					shouldRunUpdater = true;
					break;

				// Download and Driver leave shouldRunUpdater false, so they return early without
				// starting the updater.
				case UpdateArgs.UpdateOption.Download:
					updaterArguments = $"download {DownloadTorveRo()}";
					break;

				case UpdateArgs.UpdateOption.Client:
					updaterArguments = $"extract {DownloadTorveRo()}";
					shouldRunUpdater = true;
					break;

				case UpdateArgs.UpdateOption.Driver:
					UpdateDriver();
					break;

				case UpdateArgs.UpdateOption.Force:
					updaterArguments = $"extract {DownloadTorveRo()}";
					UpdateDriver();
					shouldRunUpdater = true;
					break;
			}

			if (!shouldRunUpdater)
			{
				return new UpdateReturn
				{
					CommandId = CommandId,
					ExeVersion = AssemblyUtils.GetTorveRoAssembly().ImageRuntimeVersion
				};
			}

			Runtime.Log.Debug("Executing update args: " + updaterArguments);

			ProcessStartInfo startInfo = new ProcessStartInfo(updaterFullPath);
			startInfo.Arguments = updaterArguments;
			startInfo.CreateNoWindow = false;
			startInfo.UseShellExecute = true;
			startInfo.RedirectStandardError = false;
			startInfo.RedirectStandardOutput = false;
			startInfo.WorkingDirectory = AppContext.BaseDirectory;

			Runtime.Log.Info("Initializing updater...");
			// WaitForExit blocks this command until the updater process ends.
			Process.Start(startInfo).WaitForExit();

			return new UpdateReturn();
		}

		private static void AddUserAgent(HttpClient client)
		{
			// Adiciona UserAgent
			client.DefaultRequestHeaders.Add("User-Agent", "TorveRo.Updater/" + AssemblyUtils.GetTorveRoAssembly().ImageRuntimeVersion);
		}

		private global::System.Version GetSiteVersion()
		{
			string siteVersionText = "999.9.9.9";
			using (var client = new HttpClient())
			{
				// Adiciona UserAgent
				AddUserAgent(client);
				// Adiciona suporte ao TLS12
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

				try
				{
					siteVersionText = DownloadString(client, new Uri(TorveRoVerUrl));
				}
				catch { }
			}

			return global::System.Version.TryParse(siteVersionText, out var site) ? site : new global::System.Version("999.9.9.9");
		}

		public void DownloadFile(HttpClient client, Uri uri, string FileName)
		{
			// Create a file stream to store the downloaded data.
			// This really can be any type of writeable stream.
			try
			{
				using (var stream = client.GetStreamAsync(uri).Result)
				{
					// FileMode.CreateNew throws when the file already exists, for example if two
					// downloads get the same second-based name; the error is logged and rethrown.
					using (var fileStream = new FileStream(FileName, FileMode.CreateNew))
					{
						stream.CopyTo(fileStream);
					}
				}
			}
			catch (Exception ex)
			{
				Runtime.Log.Error("Error downloading ChromeDriver. Check if Chrome app version has a driver compatible version");
				Runtime.Log.Error("Error: " + ex.Message);
				throw;
			}
		}

		/// <summary>
		/// GetAsync does not throw on an error status, so the response body is returned as text and
		/// is rejected later only if it does not parse as a version.
		/// </summary>
		public string DownloadString(HttpClient client, Uri uri)
		{
			using (HttpResponseMessage responseMessage = client.GetAsync(uri).Result)
			using (HttpContent content = responseMessage.Content)
			{
				return content.ReadAsStringAsync().Result;
			}
		}

		private string DownloadTorveRo()
		{
			Runtime.Log.Info("Downloading TorveRo...");

			string downloadTempFile = $"download_{DateTime.Now:yyyyMMddhhmmss}.zip";

			using (var client = new HttpClient())
			{
				// Adiciona UserAgent
				AddUserAgent(client);
				// Adiciona suporte ao TLS12
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

				DownloadFile(client, new Uri(TorveRoZipUrl), downloadTempFile);
			}

			Runtime.Log.Info("Downloading torvero... Done!");
			return downloadTempFile;
		}

		private void KillProcesses(string[] killprocesses)
		{
			Runtime.Log.Info("Killing processes... ");
			string errors = string.Empty;

			foreach (var process in killprocesses)
			{
				var localByName = Process.GetProcessesByName(process);
				foreach (var item in localByName)
				{
					try
					{
						item.Kill();
					}
					catch (Exception ex)
					{
						errors += $"  - Killing process: {item.ProcessName} thruw the error: {ex.Message}{Environment.NewLine}";
					}
				}
			}

			if (String.IsNullOrEmpty(errors))
			{
				Runtime.Log.Info("Killing processes... Done!");
			}
			else
			{
				Runtime.Log.Info("Done with errors!\n" + errors);
			}
		}

		private void UpdateDriver()
		{
			new TorveRo.Base.Infra.Helpers.WebDriver(Runtime).UpdateChromeWebdriver();
		}
	}
}
