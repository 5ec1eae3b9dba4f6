/*
 * Keeps a generic object whose per-field hypercube definitions mirror the fields in the current
 * selection, so each field's selected values can be sized, read and paged. Assigning
 * CurrentSelections subscribes to its Changed event and rebuilds Properties.Fields at once, and
 * each later change rebuilds it again. Lookups by name go through GetFieldPathDictionary, which
 * maps each selected field to the hypercube path at its position and rewrites Properties.Fields
 * when their order has drifted. CurrentSelections must be assigned before any field member is
 * used, since field names are read from it.
 */
using SelriTix.Engine;
using System;
using SelriTix.Engine.Communication.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    public class ExtendedCurrentSelection : GenericObject, IExtendedCurrentSelection
    {
        internal ICurrentSelection? CurrentSelections
        {
            get
            {
                return _currentSelections;
            }
            set
            {
                _currentSelections = value;

                // This only adds a handler; the call below builds Properties.Fields immediately
                // instead of waiting for the first change event.
                _currentSelections.Changed += CurrentSelectionsOnChanged;
                
                CurrentSelectionsOnChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both FieldNames and Count rebuild the map on each read, so they can also rewrite
        /// Properties.Fields as a side effect.
        /// </summary>
        public IEnumerable<string> FieldNames => GetFieldPathDictionary().Keys;
        public int Count => GetFieldPathDictionary().Count;

        public new ExtendedCurrentSelectionProperties Properties
        {
            get
            {
                return (ExtendedCurrentSelectionProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }
        
        public new ExtendedCurrentSelectionLayout Layout => (ExtendedCurrentSelectionLayout)base.Layout;

        void CurrentSelectionsOnChanged(object sender, EventArgs eventArgs)
        {
            // The whole fields list is replaced with one single-field hypercube per selected
            // field, in selection order.
            using (SuspendedLayout)
            {
                Properties.Fields = GetSelectedFieldDefs().ToList();
            }
        }

        private string GetFieldPath(int index)
        {
            return $"/fields/{index}/qHyperCubeDef";
        }

        private string GetFieldPath(string fieldName)
        {
            // Throws KeyNotFoundException when the field is not in the current selection.
            return GetFieldPathDictionary()[fieldName];
        }

        private Dictionary<string, string> GetFieldPathDictionary()
        {
            // Expected names come from the live selection; effective names come from the first
            // field of the first dimension of each stored definition, which is the shape
            // GetSelectedFieldDefs produces.
            var expectedFieldNames = GetSelectedFieldNames().ToArray();

            var effectiveFieldNames = Properties.Fields.Select(def => def.HyperCubeDef.Dimensions.First().Def.FieldDefs.First()).ToArray();

            // Keys follow selection order: selections on Year then Region map Year to
            // /fields/0/qHyperCubeDef and Region to /fields/1/qHyperCubeDef. A field name that
            // appears twice makes ToDictionary throw.
            var result = expectedFieldNames.Select((name, i) => new { Index = i, FieldName = name}).ToDictionary(arg => arg.FieldName, arg => GetFieldPath(arg.Index));

            // The map is built from the expected order, so the stored definitions are rewritten
            // whenever their order differs, keeping each path on the right field.
            if (!expectedFieldNames.SequenceEqual(effectiveFieldNames))
            {
                // to synchronize fields sequencing with layout

                using (SuspendedLayout)
                {
                    Properties.Fields = GetSelectedFieldDefs().ToList();
                }
            }

            return result;
        }

        public Size Size(string fieldName)
        {
            if (!GetFieldPathDictionary().ContainsKey(fieldName))
            {
                throw new ArgumentOutOfRangeException(nameof(fieldName));
            }

            // The layout entry is matched by its first dimension's fallback title, not by
            // position; First throws if no entry carries that title.
            var container = Layout.Fields.First(field => field.HyperCube.DimensionInfo.First().FallbackTitle.Equals(fieldName));

            return container.HyperCube.Size;
        }

        public Size Size(int index)
        {
            // Count comes from the live selection, while ElementAt indexes the layout's fields; if
            // the layout has fewer entries, ElementAt throws.
            if (index < 0 || index >= Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            var container = Layout.Fields.ElementAt(index);

            return container.HyperCube.Size;
        }

        public IEnumerable<NxDataPage> GetSelectedData(string fieldName, IEnumerable<NxPage> pages)
        {
            // The name and index overloads differ only in how the hypercube path is found; the
            // data and pagers come from the inherited hypercube helpers.
            return GetHyperCubeData(GetFieldPath(fieldName), pages);
        }

        public IEnumerable<NxDataPage> GetSelectedData(int index, IEnumerable<NxPage> pages)
        {
            return GetHyperCubeData(GetFieldPath(index), pages);
        }

        public DataPager GetSelectedDataPager(string fieldName)
        {
            return GetHyperCubePager(GetFieldPath(fieldName));
        }

        public DataPager GetSelectedDataPager(int index)
        {
            return GetHyperCubePager(GetFieldPath(index));
        }

        IEnumerable<string> GetSelectedFieldNames()
        {
            return _currentSelections.Layout.SelectionObject.Selections.Select(item => item.Field);
        }

        IEnumerable<SingleFieldContainerDef> GetSelectedFieldDefs()
        {
            // Each definition is a hypercube with one inline dimension holding only the field
            // name, so a selection on Year and Region yields two definitions.
            return GetSelectedFieldNames().Select(fieldName =>
                new SingleFieldContainerDef
                {
                    HyperCubeDef = new HyperCubeDef
                    {
                        Dimensions = new[]
                        {
                            new NxDimension
                            {
                                Def = new NxInlineDimensionDef
                                {
                                    FieldDefs = new[] { fieldName }
                                }
                            }
                        }
                    }
                });
        }

        public IAppField GetField(string fieldName)
        {
            // Looks the field up on the session's app and does not check that the field is
            // currently selected.
            return Session.App.GetAppField(fieldName);
        }

        public IEnumerable<IAppField> GetFields()
        {
            return FieldNames.Select(fieldName => Session.App.GetAppField(fieldName));
        }

        static ExtendedCurrentSelection()
        {
            RegisterQixSubTypeInternal<ExtendedCurrentSelection>("extendedcurrentselection");
        }

        public ExtendedCurrentSelection(int handle) : base(handle)
        {
        }

        ICurrentSelection _currentSelections;

        public new Task<ExtendedCurrentSelectionProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (ExtendedCurrentSelectionProperties)task.Result);
        }

        public new Task<ExtendedCurrentSelectionLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (ExtendedCurrentSelectionLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<ExtendedCurrentSelectionLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<ExtendedCurrentSelectionProperties>(response);
        }

        private bool _disposed;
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
            return response.Result<ExtendedCurrentSelection>("qReturn");
        }
    }
}
