/*
 * Declares the bookmark list object: settable list properties, a read-only layout, and async calls
 * that fetch either.
 */
using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public interface IBookmarkList : IGenericObjectList
    {
        BookmarkListProperties Properties { get; set; }
        BookmarkListLayout Layout { get; }
        Task<BookmarkListProperties> GetPropertiesAsync();
        Task<BookmarkListLayout> GetLayoutAsync();
    }
}
