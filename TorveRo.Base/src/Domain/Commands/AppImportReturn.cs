/*
 * Import result listing each imported file path paired with its app id.
 */
using System.Collections.Generic;

namespace TorveRo.Base.Domain.Commands
{
    public class AppImportReturn : Return
    {
        public List<ImportedFile> ImportedFiles { get; set; }

        public class ImportedFile
        {
            public string FilePath { get; set; }
            public string AppId { get; set; }

            /// <summary>
            /// This is the only constructor, so every entry must be given both values when it is
            /// created.
            /// </summary>
            public ImportedFile(string file, string appid)
            {
                this.FilePath= file;
                this.AppId = appid;
            }
        }
    }
}
