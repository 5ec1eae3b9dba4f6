/*
 * Wraps an engine dimension handle registered as subtype "dimension", exposing DimensionProperties
 * and DimensionLayout in place of the generic dimension types. The OnGet overrides ask for those
 * concrete types when responses are read, matching the casts in Properties, Layout and the async
 * getters.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client
{
    public partial class Dimension : GenericDimension, IDimension
    {
        private bool _disposed;

        static Dimension() { RegisterQixSubTypeInternal<Dimension>("dimension"); }
    
		 
        public new DimensionProperties Properties
        {
            get { return (DimensionProperties)base.Properties; }
            // The setter accepts only DimensionProperties, while the getter's cast throws
            // InvalidCastException if the base holds any other properties type.
            set { base.Properties = value; }
        }

        public new DimensionLayout Layout {
            get { return (DimensionLayout)base.Layout;   }
        }
	
        public Dimension(int handle):base(handle)
        {
        }
        

		 
        public new Task<DimensionProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (DimensionProperties)task.Result);
        }

        public new Task<DimensionLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (DimensionLayout)task.Result);
        }


        protected override GenericDimensionLayout OnGetLayoutAsync(Response response)
        {
            return this.OnGetLayoutAsync<DimensionLayout>(response);
        }

        protected override GenericDimensionProperties OnGetPropertiesAsync(Response response)
        {
            return this.OnGetPropertiesAsync<DimensionProperties>(response);
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call skip base.Dispose.
            if (!_disposed)
            {
                _disposed = true;

                base.Dispose(disposing);
            }
        }
    }
}
