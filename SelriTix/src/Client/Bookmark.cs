/*
 * Wraps an engine bookmark handle and narrows the generic bookmark members to BookmarkProperties
 * and BookmarkLayout, so callers get the typed objects without casting. The OnGet overrides ask
 * for those concrete types when responses are read, which is what the casting members expect.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client
{
    public partial class Bookmark : GenericBookmark, IBookmark
    {
        private bool _disposed;

        /// <summary>
        /// Runs once before the type is first used, registering it under the subtype name
        /// "bookmark".
        /// </summary>
        static Bookmark() { RegisterQixSubTypeInternal<Bookmark>("bookmark"); }
    
		 
        public new BookmarkProperties Properties
        {
            get { return (BookmarkProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new BookmarkLayout Layout {
            get { return (BookmarkLayout)base.Layout;   }
        }
	
        public Bookmark(int handle):base(handle)
        {
        }
        

		 
        public new Task<BookmarkProperties> GetPropertiesAsync()
        {
            // If the base task faults, reading task.Result throws AggregateException, so the
            // returned task faults too.
            return base.GetPropertiesAsync().ContinueWith(task => (BookmarkProperties)task.Result);
        }

        public new Task<BookmarkLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (BookmarkLayout)task.Result);
        }


        protected override GenericBookmarkLayout OnGetLayoutAsync(Response response)
        {
            return this.OnGetLayoutAsync<BookmarkLayout>(response);
        }

        protected override GenericBookmarkProperties OnGetPropertiesAsync(Response response)
        {
            return this.OnGetPropertiesAsync<BookmarkProperties>(response);
        }

        protected override void Dispose(bool disposing)
        {
            // Setting the flag first turns repeat Dispose calls into no-ops, so base.Dispose runs
            // once.
            if (!_disposed)
            {
                _disposed = true;

                base.Dispose(disposing);
            }
        }
    }
}
