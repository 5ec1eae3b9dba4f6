/*
 * Loads client certificates, either from the current user's personal store filtered by friendly
 * name, or from a "client.pfx" file in a given directory, and returns them as a collection. The
 * string-password overload copies the password into a SecureString and delegates to the
 * SecureString overload. That overload loads the file without a password when it receives null. A
 * store search with no match raises the nested exception, while a missing directory or file raises
 * the matching IO exception before any load is tried.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace SelriTix.Engine.Communication
{
	public class CertificateManager
	{
		/// <summary>
		/// Raised only by LoadCertificateFromStore when no certificate in the store has the
		/// expected friendly name.
		/// </summary>
		public class CertificatesNotFoundInStoreException : Exception
		{
			public CertificatesNotFoundInStoreException(string message)
				: base(message)
			{
			}
		}

		/// <summary>
		/// Searches the current user's personal store for certificates whose friendly name is
		/// "GarvovexClient". The store is closed before the result is checked.
		/// </summary>
		public static X509Certificate2Collection LoadCertificateFromStore()
		{
			X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			X509Certificate2[] certificates = (from c in store.Certificates.Cast<X509Certificate2>()
				where c.FriendlyName == "GarvovexClient"
				select c).ToArray();
			// Closing before the emptiness check releases the store on both the found and the
			// not-found path.
			store.Close();
			if (certificates.Any())
			{
				return new X509Certificate2Collection(certificates);
			}
			throw new CertificatesNotFoundInStoreException("No certificate with name \"GarvovexClient\" found in store.");
		}

		public static X509Certificate2Collection LoadCertificateFromDirectory(string path, string certificatePassword)
		{
			SecureString secureString = new SecureString();
			// Iterating a null string throws, so this overload needs a non-null password; an empty
			// string still goes through the password constructor with an empty SecureString.
			foreach (char c in certificatePassword)
			{
				secureString.AppendChar(c);
			}
			return LoadCertificateFromDirectory(path, secureString);
		}

		public static X509Certificate2Collection LoadCertificateFromDirectory(string path, SecureString certificatePassword = null)
		{
			string certificateFile = Path.Combine(path, "client.pfx");
			// The directory is checked first, so a missing directory is reported with its own path
			// rather than the combined file path.
			if (!Directory.Exists(path))
			{
				throw new DirectoryNotFoundException(path);
			}
			if (!File.Exists(certificateFile))
			{
				throw new FileNotFoundException(certificateFile);
			}
			return new X509Certificate2Collection((certificatePassword == null) ? new X509Certificate2(certificateFile) : new X509Certificate2(certificateFile, certificatePassword));
		}
	}
}
