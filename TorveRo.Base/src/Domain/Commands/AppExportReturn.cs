/*
 * Export result with one entry per generated file pair, each holding a binary file path and an
 * info file path.
 */
using System.Collections.Generic;

namespace TorveRo.Base.Domain.Commands
{
    public class AppExportReturn : Return
    {
        public List<ExportedInfo> GeneratedFiles { get; set; }

        public class ExportedInfo
        {
            public string BinaryFilePath { get; set; }
            public string InfoFilePath { get; set; }
        }
    }
}
