/*
 * Holds the export command's inputs. Each property's Name attribute gives its label, help text and
 * input layout, and the filename format's choices come from the nested enum through EnumList.
 */
namespace TorveRo.Base.Domain.Commands
{
    public class AppExportArgs : Arguments
    {
        [Name("Apps", "Apps to be exported. Leave blank for all apps.", FieldLayout.SelectMany, FieldContentType.AppsList)]
        public string Apps { get; set; }

        [Name("WithNoData", "If true, will export the app with no data.", FieldLayout.OnOff)]
        public bool NoData { get; set; }

        [Name("Filename Format", "Especify filename format", FieldLayout.SelectOne, FieldContentType.SimpleList)]
        [EnumList(typeof(FilenameFormatEnum))]
        public FilenameFormatEnum FilenameFormat { get; set; }
        /// <summary>
        /// When no format is set, the value is AppId, the enum's first member.
        /// </summary>
        public enum FilenameFormatEnum
        {
            AppId,
            AppName,
            AppIdName,
            AppNameId
        }

        [Name("Destination Folder", "All apps will be exported to this folder", FieldLayout.FolderPath)]
        public string Folder { get; set; }
    }
}
