/*
 * Deletes the files directly inside the runtime's temp folder, leaving subfolders alone, and
 * reports how many files and bytes were removed. A failed deletion makes the command return null
 * instead of a result.
 */
using TorveRo.Base.Domain.Plugins;
using System;
using System.IO;

namespace TorveRo.Base.Domain.Commands
{
    public class ClearTempFolder : BaseCommand<ClearTempFolderReturn, ClearTempFolderArgs>
    {
        public override string CommandId => "cleartemp";
        public override string Name => "Clear Temp Folder";
        public override string Group => "Config";
        public override string FullHelp => "Clear TorveRo 'temp' folder";

        protected override ClearTempFolderReturn DoExecute(ClearTempFolderArgs args)
        {
            long sizeDeleted = 0;
            int deleteCount = 0;
            DirectoryInfo directoryInfo = new DirectoryInfo(Runtime.Locale.TempFolder);
            FileInfo[] files = directoryInfo.GetFiles();
            foreach (FileInfo fileInfo in files)
            {
                try
                {
                    // The size is added before Delete runs, so a file that fails to delete still
                    // counts toward DeletedSize.
                    sizeDeleted += fileInfo.Length;
                    fileInfo.Delete();
                    deleteCount++;
                }
                catch (Exception ex)
                {
                    // Only the latest failure is kept, and the loop goes on with the remaining
                    // files.
                    LastError= ex;
                }
            }

            // An empty folder gives a result with zero counts rather than null.
            if ( (deleteCount == 0 && files.Length>0) || LastError != null)
            {
                return null;
            }

            return new ClearTempFolderReturn { DeletedSize= sizeDeleted, FilesDeleted = deleteCount };
        }
    }
}
