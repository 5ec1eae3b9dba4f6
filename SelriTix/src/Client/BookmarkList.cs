/*
 * Wraps an engine object of subtype "bookmarklist", narrowing Properties, Layout and their async
 * getters to the bookmark-list types. The OnGet overrides ask for BookmarkListLayout and
 * BookmarkListProperties when responses are read, and OnGetMasterObjectAsync reads the master
 * object result as another BookmarkList.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client
{
    public partial class BookmarkList : GenericObjectList, IBookmarkList
    {
        private bool _disposed;

        static BookmarkList() { RegisterQixSubTypeInternal<BookmarkList>("bookmarklist"); }
    
		 
        public new BookmarkListProperties Properties
        {
            get { return (BookmarkListProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new BookmarkListLayout Layout {
            get { return (BookmarkListLayout)base.Layout;   }
        }
	
        public BookmarkList(int handle):base(handle)
        {
        }
        

		 
        public new Task<BookmarkListProperties> GetPropertiesAsync()
        {
            // The cast inside the continuation throws InvalidCastException if the base produced
            // another properties type, which faults the returned task.
            return base.GetPropertiesAsync().ContinueWith(task => (BookmarkListProperties)task.Result);
        }

        public new Task<BookmarkListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (BookmarkListLayout)task.Result);
        }


        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return this.OnGetLayoutAsync<BookmarkListLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return this.OnGetPropertiesAsync<BookmarkListProperties>(response);
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;

                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // Reads the "qReturn" entry of the response as a BookmarkList, so the master object
            // comes back with the same typed members as this one.
            return response.Result<BookmarkList>("qReturn");
        }
    }
}
