/*
 * Wraps a text-and-image visualization object identified by an engine handle. It narrows the
 * inherited Properties, Layout and async getters to the text-image types by casting. Its overrides
 * name those types as the ones to build from responses. The class registers itself under the
 * sub-type name "text-image".
 */
using SelriTix.Engine.Communication.IO;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    public class TextImage : VisualizationBase, ITextImage
    {
        private HyperCubePager _hyperCubePager;
        private bool _disposed;

        public new TextImageProperties Properties
        {
            get
            {
                // Throws InvalidCastException if the stored properties object is of another type.
                return (TextImageProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new TextImageLayout Layout
        {
            get
            {
                return (TextImageLayout)base.Layout;
            }
        }
        public HyperCubePager HyperCubePager
        {
            get
            {
                // Built on first access for the hypercube definition path, then cached, so every
                // later call returns the same pager.
                if (_hyperCubePager == null)
                {
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }
                return _hyperCubePager;
            }

        }


        public TextImage(int handle)
            : base(handle)
        {

        }
        public new Task<TextImageProperties> GetPropertiesAsync()
        {
            // If the base task faults or is cancelled, reading task.Result throws inside the
            // continuation, so the returned task ends faulted instead of completing.
            return base.GetPropertiesAsync().ContinueWith(task => (TextImageProperties)task.Result);
        }
        public new Task<TextImageLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (TextImageLayout)task.Result);
        }
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<TextImageLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<TextImageProperties>(response);
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            // The flag is set before the base call, so a second Dispose returns at once even if
            // the first base call threw.
            _disposed = true;
            base.Dispose(disposing);
        }

        static TextImage()
        {
            // A static constructor runs once, before the first instance or static member is used,
            // so registration happens only when this type is first touched.
            QixClassBase.RegisterQixSubTypeInternal<TextImage>("text-image");
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<TextImage>("qReturn");
        }

    }
}
