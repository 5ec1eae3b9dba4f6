/*
 * Keeps a set of page windows (NxPage values) over a pageable structure found at Path inside a
 * GenericObject, and asks a subclass to fetch the data pages for those windows. The window set is
 * seeded lazily from the object's properties. Before each navigation fetch it is replaced by a
 * page transform, so every GetNext/Previous/First/Last call both moves the pager and returns the
 * new data. Edge and size checks read qSize from the object's layout, which is fetched again on
 * each use. Changes to the window set or to the container are re-raised through Changed, and
 * Dispose detaches from the container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;

namespace SelriTix.Engine
{
    public abstract class DataPager : IDisposable, IChangeNotifier
    {
        /// <summary>
        /// These are read only when the window set is first seeded and qInitialDataFetch is missing
        /// or empty, so changing them affects every pager seeded afterwards.
        /// </summary>
        public static int DefaultPageWidth = 1;
        public static int DefaultPageHeight = 20;

        /// <summary>
        /// Supplies the layout, the properties and the session; its Changed event is subscribed in
        /// the constructor and released in Dispose.
        /// </summary>
        private readonly GenericObject _pagerContainer;
        public readonly string Path;

        /// <summary>
        /// Null until the first read or assignment; it is held as a completed task so the getter
        /// can await it.
        /// </summary>
        private Task<NxPage[]> _currentPages;
        private bool _disposed;

        public NxPage[] CurrentPages
        {
            // Blocks the caller until the lazy seeding in GetCurrentPagesAsync finishes, which may
            // fetch properties on first access.
            get => GetCurrentPagesAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            set
            {
                _currentPages = Task.FromResult(value);
                OnChanged();
            }
        }

        /// <summary>
        /// Each sequence yields one flag per current page, in page order, and is evaluated lazily;
        /// the right, bottom and outside tests re-read the layout for every page.
        /// </summary>
        public IEnumerable<bool> AtEdge => CurrentPages.Select(PageAtEdge);
        public IEnumerable<bool> AtEdgeTop => CurrentPages.Select(PageAtEdgeTop);
        public IEnumerable<bool> AtEdgeLeft => CurrentPages.Select(PageAtEdgeLeft);
        public IEnumerable<bool> AtEdgeRight => CurrentPages.Select(PageAtEdgeRight);
        public IEnumerable<bool> AtEdgeBottom => CurrentPages.Select(PageAtEdgeBottom);
        public IEnumerable<bool> OutsideEdge => CurrentPages.Select(PageOutsideEdge);
        /// <summary>
        /// qSize comes from the layout's structure, stored under Path shortened by the length of
        /// "Def".
        /// </summary>
        public int NumberOfColumns => GetPageableStructure().Get<Size>("qSize").cx;
        public int NumberOfRows => GetPageableStructure().Get<Size>("qSize").cy;

        // ReSharper disable once UnusedMemberInSuper.Global
        public async Task<NxPage[]> GetCurrentPagesAsync()
        {
            if (_currentPages == null)
            {
                // Reads qInitialDataFetch from the definition in the properties, not the layout,
                // and uses the extended object's properties when one exists.
                var initPages = (await GetPageableStructureDefAsync().ConfigureAwait(false)).Get<IEnumerable<NxPage>>("qInitialDataFetch")?.ToArray();

                // A missing or empty initial fetch falls back to a single page of DefaultPageWidth
                // by DefaultPageHeight, which is 1 by 20 with the defaults.
                if (initPages == null || !initPages.Any())
                {
                    initPages = new[] {new NxPage {Width = DefaultPageWidth, Height = DefaultPageHeight}};
                }

                // Seeding writes the field directly, so unlike the setter it does not raise
                // Changed.
                _currentPages = Task.FromResult(initPages);
            }
            return await _currentPages.ConfigureAwait(false);
        }

        public event EventHandler Changed;

        /// <summary>
        /// Copies the delegate before the null check so an unsubscribe between check and call
        /// cannot null it. It then invokes the handler on a task-pool task, so subscribers run
        /// asynchronously and their exceptions stay inside that task.
        /// </summary>
        protected internal void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
            {
                Task.Factory.StartNew(() => handler(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Subscribing here means the container keeps a reference to this pager until Dispose
        /// removes the handler.
        /// </summary>
        protected DataPager(GenericObject pagerContainer, string path)
        {
            _pagerContainer = pagerContainer;
            _pagerContainer.Changed += _pagerContainer_Changed;
            Path = path;
        }

        private void _pagerContainer_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        /// <summary>
        /// Subclasses fetch the given pages from the structure at path; several overloads in this
        /// class pass a null asyncHandle.
        /// </summary>
        protected abstract Task<IEnumerable<NxDataPage>> GetDataAsync(GenericObject o,
            AsyncHandle asyncHandle, string path, IEnumerable<NxPage> pages);

        /// <summary>
        /// Used only to seed the window set; the definition side lives in the properties under the
        /// full Path.
        /// </summary>
        private async Task<AbstractStructure> GetPageableStructureDefAsync()
        {
            var props = await _pagerContainer.GetPropertiesAsync().ConfigureAwait(false);
            var extendsObject = await props.GetExtendsObjectAsync().ConfigureAwait(false);
            if (extendsObject != null)
            {
                props = await extendsObject.GetPropertiesAsync().ConfigureAwait(false);
            }
            return GetPageableStructure(props, false);
        }

        /// <summary>
        /// getLayout picks the key: the layout is read under Path minus its suffix, the properties
        /// under Path itself. A missing structure throws instead of returning null.
        /// </summary>
        private AbstractStructure GetPageableStructure(IAbstractStructure src, bool getLayout)
        {
            // DropSuffix removes three characters without checking that they are "Def", and a Path
            // shorter than that makes Substring throw ArgumentOutOfRangeException.
            var pageableStructure = src.CloneSubstructureAs<AbstractStructure>(getLayout ? DropSuffix(Path, "Def") : Path);
            if (pageableStructure == null)
            {
                throw new NullReferenceException($"GenericObject does not contain a pageable object at the the specified path \"{Path}\"");
            }
            return pageableStructure;
        }

        private AbstractStructure GetPageableStructure()
        {
            return GetPageableStructure(_pagerContainer.GetLayout(), true);
        }

        private Task<AbstractStructure> GetPageableStructureAsync(AsyncHandle asyncHandle)
        {
            // If the layout task fails, t.Result rethrows inside the continuation as an
            // AggregateException.
            return _pagerContainer.GetLayoutAsync(asyncHandle).ContinueWith(t => GetPageableStructure(t.Result, true));
        }

        public IEnumerable<NxDataPage> GetData()
        {
            // The synchronous wrappers block through AwaitResponse, passing a label and the
            // session's cancellation token.
            return GetDataAsync().AwaitResponse("GetData", _pagerContainer.Session.CancellationToken);
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync()
        {
            return GetDataAsync((AsyncHandle)null);
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync(AsyncHandle asyncHandle)
        {
            // Fetches whatever CurrentPages holds now, seeding it first if needed, without moving
            // it.
            return GetDataPagesAsync(asyncHandle, CurrentPages);
        }

        private IEnumerable<NxDataPage> GetDataPages(IEnumerable<NxPage> pages)
        {
            return GetDataPagesAsync(pages).AwaitResponse("GetDataPages", _pagerContainer.Session.CancellationToken);
        }

        private Task<IEnumerable<NxDataPage>> GetDataPagesAsync(IEnumerable<NxPage> pages)
        {
            return GetDataPagesAsync(null, pages);
        }

        // ReSharper disable once UnusedMethodReturnValue.Local
        private Task<IEnumerable<NxDataPage>> GetDataPagesAsync(AsyncHandle asyncHandle, IEnumerable<NxPage> pages)
        {
            return GetDataAsync(_pagerContainer, asyncHandle, Path, pages);
        }

        public IEnumerable<NxDataPage> GetData(IEnumerable<NxPage> pages)
        {
            // This goes through MoveCurrentPages: the given pages replace CurrentPages and raise
            // Changed before the fetch. A null argument keeps the current pages but still raises
            // Changed.
            return GetData(p => pages ?? CurrentPages);
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync(IEnumerable<NxPage> pages)
        {
            return GetDataAsync(null, pages);
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync(AsyncHandle asyncHandle, IEnumerable<NxPage> pages)
        {
            return GetDataAsync(asyncHandle, p => pages ?? CurrentPages);
        }

        private static string DropSuffix(string str, string suffix)
        {
            // Example: "listDef" with suffix "Def" gives "list".
            return (str.Substring(0, str.Length - suffix.Length));
        }

        public IEnumerable<NxDataPage> GetInitialData()
        {
            // Returns the data pages already present in the layout, with no fetch request and no
            // change to CurrentPages.
            return GetPageableStructure().Get<IEnumerable<NxDataPage>>("qDataPages");
        }

        public Task<IEnumerable<NxDataPage>> GetInitialDataAsync()
        {
            return GetInitialDataAsync(null);
        }

        private async Task<IEnumerable<NxDataPage>> GetInitialDataAsync(AsyncHandle asyncHandle)
        {
            return (await GetPageableStructureAsync(asyncHandle).ConfigureAwait(false)).Get<IEnumerable<NxDataPage>>("qDataPages");
        }

        public IEnumerable<NxDataPage> GetData(Func<IEnumerable<NxPage>,IEnumerable<NxPage>> pageTransform)
        {
            return GetDataAsync(pageTransform).AwaitResponse("GetData", _pagerContainer.Session.CancellationToken);
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync(Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            return GetDataAsync(null, pageTransform);
        }

        private bool PageAtEdge(NxPage p)
        {
            return PageAtEdgeTop(p) || PageAtEdgeLeft(p) || PageAtEdgeRight(p) || PageAtEdgeBottom(p);
        }

        private bool PageAtEdgeTop(NxPage p)
        {
            // True when the page starts at or above row 0 and still reaches row 0. Top 0 with
            // Height 20 gives true; Top -30 with Height 20 ends at -10 and gives false.
            return p.Top <= 0 && !(p.Top + p.Height < 0);
        }

        private bool PageAtEdgeLeft(NxPage p)
        {
            return p.Left <= 0 && !(p.Left + p.Width < 0);
        }

        private bool PageAtEdgeRight(NxPage p)
        {
            // With 5 columns, Left 0 and Width 5 gives 0 < 5 and 5 >= 4, so true; Left 0 with
            // Width 3 reaches only 3 and gives false.
            return p.Left < NumberOfColumns && !(p.Left + p.Width < NumberOfColumns - 1);
        }

        private bool PageAtEdgeBottom(NxPage p)
        {
            return p.Top < NumberOfRows && !(p.Top + p.Height < NumberOfRows - 1);
        }

        /// <summary>
        /// Returns false only when all four checks pass: the page starts at or reaches row 0,
        /// starts at or reaches column 0, and has Left below the column count and Top below the row
        /// count. With 50 rows, Top 40 is inside, while Top 50, or Top -30 with Height 20, is
        /// outside.
        /// </summary>
        private bool PageOutsideEdge(NxPage p)
        {
            if (p.Top >= 0 || PageAtEdgeTop(p))
            {
                if (p.Left >= 0 || PageAtEdgeLeft(p))
                {
                    if (p.Left < NumberOfColumns)
                    {
                        return p.Top >= NumberOfRows;
                    }
                }
            }
            return true;
        }

        public Task<IEnumerable<NxDataPage>> GetDataAsync(AsyncHandle asyncHandle, Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            // The transform is applied and CurrentPages replaced before the fetch, so the pager
            // has moved even if the fetch later fails.
            MoveCurrentPages(pageTransform);
            return GetDataAsync(asyncHandle);
        }

        public IEnumerable<NxDataPage> GetNextPage()
        {
            return GetData(Pager.Next);
        }

        public IEnumerable<NxDataPage> GetPreviousPage()
        {
            return GetData(Pager.Previous);
        }

        public IEnumerable<NxDataPage> GetFirstPage()
        {
            return GetData(Pager.First);
        }

        public IEnumerable<NxDataPage> GetLastPage()
        {
            // The row count comes from a synchronous layout read taken when the transform runs.
            return GetData(pages => Pager.Last(pages, NumberOfRows));
        }

        public Task<IEnumerable<NxDataPage>> GetNextPageAsync()
        {
            return GetNextPageAsync(null);
        }

        public Task<IEnumerable<NxDataPage>> GetPreviousPageAsync()
        {
            return GetPreviousPageAsync(null);
        }

        public Task<IEnumerable<NxDataPage>> GetFirstPageAsync()
        {
            return GetFirstPageAsync(null);
        }

        public Task<IEnumerable<NxDataPage>> GetLastPageAsync()
        {
            return GetLastPageAsync(null);
        }


        // ReSharper disable once InconsistentNaming
        public Task<IEnumerable<NxDataPage>> GetNextPageAsync(AsyncHandle asyncHandle)
        {
            return GetDataAsync(asyncHandle, Pager.Next);
        }

        // ReSharper disable once InconsistentNaming
        public Task<IEnumerable<NxDataPage>> GetPreviousPageAsync(AsyncHandle asyncHandle)
        {
            return GetDataAsync(asyncHandle, Pager.Previous);
        }

        // ReSharper disable once InconsistentNaming
        public Task<IEnumerable<NxDataPage>> GetFirstPageAsync(AsyncHandle asyncHandle)
        {
            return GetDataAsync(asyncHandle, Pager.First);
        }

        // ReSharper disable once InconsistentNaming
        public async Task<IEnumerable<NxDataPage>> GetLastPageAsync(AsyncHandle asyncHandle)
        {
            // Fetches the layout once with the same handle and uses its qSize.cy as the row count,
            // instead of the blocking NumberOfRows.
            var layout = await GetPageableStructureAsync(asyncHandle).ConfigureAwait(false);
            return await GetDataAsync(asyncHandle, pages => Pager.Last(pages, layout.Get<Size>("qSize").cy)).ConfigureAwait(false);
        }

        public IEnumerable<NxCellRows> GetAllData(int pageHeight = 20)
        {
            // The width is the full column count, so each page spans every column.
            return GetAllData( new NxPage { Height = pageHeight, Width = NumberOfColumns, Left = 0, Top = 0});
        }

        public IEnumerable<NxCellRows> GetAllData(NxPage initialPage)
        {
            // The product is checked against the 10000-cell cap: Height 20 by Width 500 passes,
            // while Width 501 gives 10020 and throws.
            int pageSize = initialPage.Height * initialPage.Width;
            if (pageSize > 10000)
            {
                // 10000 is limit https://help.garvovex.com/sense/en-us/developer/#../Subsystems/EngineAPI/Content/Properties/HyperCube/NxPage-NxPage.htm%3FTocPath%3DAPIs%7CGarvovex%2520Sense%2520Mobile%2520SDK%7CEngine%2520API%7CGeneric%2520engine%2520API%2520types%7C_____41
                throw new ArgumentException($"Page to large {initialPage.Width} * {initialPage.Height} = {pageSize} (maximum size is {10000})", nameof(initialPage));
            }
            // Each step yields a one-page set, so Single() takes that page's Matrix, and the rows
            // of all steps are concatenated lazily as the caller enumerates.
            return IteratePages(new[] { initialPage }, Pager.Next).SelectMany(pageSet => pageSet.Single().Matrix);
        }

        public IEnumerable<IEnumerable<NxDataPage>> IteratePages(IEnumerable<NxPage> initialPages,
            Func<IEnumerable<NxPage>,IEnumerable<NxPage>> pageTransform)
        {
            // Each page set is fetched synchronously only when the outer sequence reaches it.
            return GetAllPages(initialPages, pageTransform).Select(GetDataPages);
        }

        public IEnumerable<Task<IEnumerable<NxDataPage>>> IteratePagesAsync(IEnumerable<NxPage> initialPages,
            Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            return IteratePagesAsync(null, initialPages, pageTransform);
        }

        // ReSharper disable once UnusedMethodReturnValue.Global
        public IEnumerable<Task<IEnumerable<NxDataPage>>> IteratePagesAsync(AsyncHandle asyncHandle, IEnumerable<NxPage> initialPages,
            Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            // Produces one task per step, started as the caller enumerates. Steps come from
            // CurrentPages, not from fetched results, so earlier tasks may still be running.
            return GetAllPages(initialPages, pageTransform).Select(page =>  GetDataPagesAsync(asyncHandle, page));
        }

        /// <summary>
        /// Nothing runs until enumeration starts; then CurrentPages is overwritten (raising
        /// Changed) and moved after each yielded step. With no initial pages, All is true at once
        /// and nothing is yielded. A transform that never carries every page outside keeps the loop
        /// going.
        /// </summary>
        private IEnumerable<IEnumerable<NxPage>> GetAllPages(IEnumerable<NxPage> initialPages,
            Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            CurrentPages = initialPages.ToArray();
            while (!OutsideEdge.All(b => b))
            {
                // Yields copies, so the next MoveCurrentPages cannot alter a set the caller still
                // holds, whatever the transform does to the existing objects.
                yield return CurrentPages.Select(ClonePage).ToArray();
                MoveCurrentPages(pageTransform);
            }
        }

        private static NxPage ClonePage(NxPage page)
        {
            // Copies only the four position and size fields.
            return new NxPage {Height = page.Height, Width = page.Width, Left = page.Left, Top = page.Top};
        }

        public IEnumerable<NxPage> MoveCurrentPages(Func<IEnumerable<NxPage>, IEnumerable<NxPage>> pageTransform)
        {
            // The transform result is materialized with ToArray before being stored, so a lazy
            // transform is evaluated once here.
            return CurrentPages = pageTransform(CurrentPages).ToArray();
        }

        #region IDisposable Members
        /// <inheritdoc />
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <inheritdoc />
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose do nothing; the only resource released is the
            // container's Changed handler.
            if (!_disposed)
            {
                if (disposing)
                {
                    _pagerContainer.Changed -= _pagerContainer_Changed;
                }
                _disposed = true;
            }
        }
        #endregion IDisposable Members
    }
}
