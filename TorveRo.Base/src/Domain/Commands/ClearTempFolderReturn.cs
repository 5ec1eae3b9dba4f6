/*
 * Number of deleted files and their combined size in bytes.
 */
namespace TorveRo.Base.Domain.Commands
{
    public class ClearTempFolderReturn : Return
    {
        public int FilesDeleted { get; set; }
        public long DeletedSize { get; set; }
    }
}
