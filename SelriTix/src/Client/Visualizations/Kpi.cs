using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the KPI visualization methods
    /// </summary>
    public class Kpi : VisualizationBase, IKpi
    {
        /// <summary>
        /// Runs once, on first use of the Kpi type, and registers the class under the "kpi"
        /// subtype. No registration happens before that first use.
        /// </summary>
        static Kpi()
        {
            RegisterQixSubTypeInternal<Kpi>("kpi");
        }

        /// <summary>
        /// Initializes a new instance of Kpi
        /// </summary> 
        /// <param name="handle">The qHandle value of the object</param>
        public Kpi(int handle) : base(handle) { }

        /// <summary>
        /// Gets or sets all the properties for the Kpi
        /// </summary>
        public new KpiProperties Properties
        {
            // The direct cast throws InvalidCastException if the stored properties are not
            // KpiProperties. A null value passes through as null.
            get { return (KpiProperties)base.Properties; }
            set  { base.Properties = value; }
        }

        /// <summary>
        /// Gets the <see cref="KpiLayout"/>
        /// </summary>
        public new KpiLayout Layout
        {
            get { return (KpiLayout)base.Layout; }
        }

        /// <summary>
        /// Fetches all the previously defined properties of the Kpi
        /// </summary>
        /// <returns><see cref="KpiProperties"/></returns>
        public new Task<KpiProperties> GetPropertiesAsync()
        {
            // task.Result rethrows a failed or cancelled base call as an AggregateException, so
            // the returned task faults rather than being cancelled. Awaiting it surfaces the
            // wrapped exception, not the original one.
            return base.GetPropertiesAsync().ContinueWith((task) => (KpiProperties)task.Result);
        }


        /// <summary>
        /// Gets a populated layout answer to a Kpi
        /// </summary>
        /// <returns><see cref="KpiLayout"/></returns>
        public new Task<KpiLayout> GetLayoutAsync()
        {
            // Same wrapping as GetPropertiesAsync: a failed base call surfaces as an
            // AggregateException.
            return base.GetLayoutAsync().ContinueWith((task) => (KpiLayout)task.Result);
        }

        private HyperCubePager _hyperCubePager;

        /// <summary>
        /// Gets a <see cref="HyperCubePager"/> for this object.
        /// </summary>
        public new HyperCubePager HyperCubePager
        {
            get
            {
                // Created on first access and reused afterwards. The path targets the
                // qHyperCubeDef key that KpiProperties serializes under.
                if (_hyperCubePager == null)
                {
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }
                return _hyperCubePager;
            }
        }

        /// <summary>
        /// Converts the <see cref="Response"/> to a <see cref="KpiLayout"/> object.
        /// </summary>
        /// <param name="response"><see cref="Response"/></param>
        /// <returns><see cref="KpiLayout"/></returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // Makes the base deserialize the layout as KpiLayout, which the cast in the Layout
            // property depends on.
            return OnGetLayoutAsync<KpiLayout>(response);
        }

        /// <summary>
        /// Converts the <see cref="Response"/> to a <see cref="KpiProperties"/> object.
        /// </summary>
        /// <param name="response"><see cref="Response"/></param>
        /// <returns><see cref="KpiProperties"/></returns>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            // Makes the base deserialize the properties as KpiProperties, which the casts in
            // Properties and GetPropertiesAsync depend on.
            return OnGetPropertiesAsync<KpiProperties>(response);
        }

        private bool _disposed = false;

        /// <summary>
        /// Releases all resources used by this Kpi.
        /// </summary>
        /// <param name="disposing">True if called by Dispose, false if called by garbage collector.</param>
        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls reach the base only once.
            if (!_disposed)
            {
                // Set before calling the base so that a reentrant Dispose from the base returns
                // immediately.
                _disposed = true;

                base.Dispose(disposing);

            }
        }

        /// <summary>
        /// Gets the MasterObject from the Response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // The master item is read from "qReturn" as a Kpi, so a linked tile's master exposes
            // the same typed members.
            return response.Result<Kpi>("qReturn");
        }
    }
}
