/*
 * Declares a bookmark as a generic bookmark with settable properties, a read-only layout and async
 * fetches for both.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public interface IBookmark : IGenericBookmark
    {
        BookmarkProperties Properties { get; set; }
        BookmarkLayout Layout { get; }
        Task<BookmarkProperties> GetPropertiesAsync();
        Task<BookmarkLayout> GetLayoutAsync();
    }
}
