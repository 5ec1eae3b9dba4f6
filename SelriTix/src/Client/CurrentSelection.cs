/*
 * Wraps an engine object of subtype "currentselection", narrows its properties and layout to the
 * current-selection types, and lets callers enumerate the selected items directly. Enumeration
 * goes through Layout.SelectionObject.Selections, so it yields whatever the current Layout holds.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Collections.Generic;
using System.Collections;

namespace SelriTix.Client
{
    public partial class CurrentSelection : GenericObject, ICurrentSelection
    {
        private bool _disposed;

        static CurrentSelection() { RegisterQixSubTypeInternal<CurrentSelection>("currentselection"); }
        /// <summary>
        /// A null Layout, SelectionObject or Selections throws NullReferenceException here;
        /// CurrentSelectionLayout's constructor seeds no SelectionObject, so it comes only from a
        /// layout that was read in.
        /// </summary>
        public IEnumerator<NxCurrentSelectionItem> GetEnumerator()
        {
            return Layout.SelectionObject.Selections.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic form delegates to the generic one, so both enumerate the same
            // sequence.
            return GetEnumerator();
        }
    
		 
        public new CurrentSelectionProperties Properties
        {
            get { return (CurrentSelectionProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new CurrentSelectionLayout Layout {
            get { return (CurrentSelectionLayout)base.Layout;   }
        }
	
        public CurrentSelection(int handle):base(handle)
        {
        }
        

		 
        public new Task<CurrentSelectionProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (CurrentSelectionProperties)task.Result);
        }

        public new Task<CurrentSelectionLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (CurrentSelectionLayout)task.Result);
        }


        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return this.OnGetLayoutAsync<CurrentSelectionLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return this.OnGetPropertiesAsync<CurrentSelectionProperties>(response);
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
            // Reads "qReturn" as a CurrentSelection, giving the master object the same typed
            // members and enumeration as this one.
            return response.Result<CurrentSelection>("qReturn");
        }
    }
}
