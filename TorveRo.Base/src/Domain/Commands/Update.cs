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
			string uploaderFullPath = Path.Combine(AppContext.BaseDirectory, "TorveRo.Updater.exe");
			string uploaderRenameFullPath = Path.Combine(AppContext.BaseDirectory, "TorveRo.Updater.ex_");

			Directory.SetCurrentDirectory(AppContext.BaseDirectory);
			Environment.CurrentDirectory = AppContext.BaseDirectory;

			if (File.Exists(uploaderRenameFullPath))
			{
				if (File.Exists(uploaderFullPath))
				{
					try
					{
						File.Delete(uploaderFullPath);
					}
					catch (Exception ex)
					{
						Runtime.Log.Info("Error deleting uploader: " + ex.Message);
					}
				}

				try
				{
					File.Move(uploaderRenameFullPath, uploaderFullPath);
					Runtime.Log.Info("Updater updated!");
				}
				catch (Exception ex)
				{
					Runtime.Log.Info("Error renaming uploader: " + ex.Message);
				}
			}

			var args2 = AssemblyUtils.GetTorveRoAssembly().GetName().Version.ToString();
			vAtual = new global::System.Version(args2);
			vSite = GetSiteVersion();

			var shouldExecuteUpload = false;

			switch (args.Option)
			{
				case UpdateArgs.UpdateOption.Default:
					if (vSite > vAtual)
					{
						var download = DownloadTorveRo();
						args2 = $"extract {download}";
						UpdateDriver();
					}
					shouldExecuteUpload = true;
					break;

				case UpdateArgs.UpdateOption.Download:
					var download2 = DownloadTorveRo();
					args2 = $"download {download2}";
					break;

				case UpdateArgs.UpdateOption.Client:
					var download3 = DownloadTorveRo();
					args2 = $"extract {download3}";
					shouldExecuteUpload = true;
					break;

				case UpdateArgs.UpdateOption.Driver:
					UpdateDriver();
					break;

				case UpdateArgs.UpdateOption.Force:
					var download4 = DownloadTorveRo();
					args2 = $"extract {download4}";
					UpdateDriver();
					shouldExecuteUpload = true;
					break;
			}

			if (!shouldExecuteUpload)
			{
				return new UpdateReturn
				{
					CommandId = CommandId,
					ExeVersion = AssemblyUtils.GetTorveRoAssembly().ImageRuntimeVersion
				};
			}

			Runtime.Log.Debug("Executing update args: " + args2);

			ProcessStartInfo startInfo = new ProcessStartInfo(uploaderFullPath);
			startInfo.Arguments = args2;
			startInfo.CreateNoWindow = false;
			startInfo.UseShellExecute = true;
			startInfo.RedirectStandardError = false;
			startInfo.RedirectStandardOutput = false;
			startInfo.WorkingDirectory = AppContext.BaseDirectory;

			Runtime.Log.Info("Initializing updater...");
			Process.Start(startInfo).WaitForExit();

			return new UpdateReturn();
		}

		private static void AddUserAgentToWebClient(HttpClient client)
		{
			// Adiciona UserAgent
			client.DefaultRequestHeaders.Add("User-Agent", "TorveRo.Updater/" + AssemblyUtils.GetTorveRoAssembly().ImageRuntimeVersion);
		}

		private global::System.Version GetSiteVersion()
		{
			string empty = "999.9.9.9";
			using (var web = new HttpClient())
			{
				// Adiciona UserAgent
				AddUserAgentToWebClient(web);
				// Adiciona suporte ao TLS12
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

				try
				{
					empty = DownloadString(web, new Uri(TorveRoVerUrl));
				}
				catch { }
			}

			return global::System.Version.TryParse(empty, out var site) ? site : new global::System.Version("999.9.9.9");
		}

		public void DownloadFile(HttpClient client, Uri uri, string FileName)
		{
			// Create a file stream to store the downloaded data.
			// This really can be any type of writeable stream.
			try
			{
				using (var stream = client.GetStreamAsync(uri).Result)
				{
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

		public string DownloadString(HttpClient client, Uri uri)
		{
			string response = string.Empty;

			using (HttpResponseMessage responseMessage = client.GetAsync(uri).Result)
			using (HttpContent content = responseMessage.Content)
			{
				response = content.ReadAsStringAsync().Result;
			}

			return response;
		}

		private string DownloadTorveRo()
		{
			Runtime.Log.Info("Downloading TorveRo...");

			string downloadTempFile = $"download_{DateTime.Now:yyyyMMddhhmmss}.zip";

			using (var web = new HttpClient())
			{
				// Adiciona UserAgent
				AddUserAgentToWebClient(web);
				// Adiciona suporte ao TLS12
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

				DownloadFile(web, new Uri(TorveRoZipUrl), downloadTempFile);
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
			var wd = new TorveRo.Base.Infra.Helpers.WebDriver(Runtime);
			wd.UpdateChromeWebdriver();
		}
	}
}
