/*
 * Wraps a field's list object and reads its values grouped by selection state. When first needed,
 * a hidden session object is created from a copy of the field's list definition, with values
 * sorted by state, and its creation task is cached; disposing this object then destroys that
 * session object. Each state's rows form one band in the sorted list, and PageableAreaAsync finds
 * the band's top and height from the layout's state counts. Page requests relative to a band are
 * clipped and shifted into it by TransformIntoSubPage, then sent to the sorted object; the sync
 * members block on their async counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Engine.Extensions;
using SelriTix.JsonRpc;

namespace SelriTix.Client;

public class AppField : GenericObject, IAppField
{
    /// <summary>
    /// Cached creation task of the state-sorted session object. It is set once under the lock in
    /// OrderedStateObjectTask, and OnClosed reads it to find the object to destroy.
    /// </summary>
    private Task<IAppField> _orderedStateObjectTask;

    /// <summary>
    /// Created on first access of ListObjectPager and reused afterwards; it pages this field's own
    /// list, not the state-sorted copy.
    /// </summary>
    private ListObjectPager _listObjectPager;
    
    /// <summary>
    /// Order in which PageableAreaAsync stacks the state bands: each band's top is the sum of the
    /// heights listed before it. This order must therefore match how the state sort places the
    /// rows.
    /// </summary>
    private readonly StateEnumType[] _stateOrder =
    {
        StateEnumType.LOCKED,
        StateEnumType.SELECTED,
        StateEnumType.OPTION,
        StateEnumType.DESELECTED,
        StateEnumType.ALTERNATIVE,
        StateEnumType.EXCLUDED,
        StateEnumType.EXCL_SELECTED,
        StateEnumType.EXCL_LOCKED
    };

    /// <summary>
    /// Row count per state, read from the layout's state counts. EXCL_LOCKED has no entry, so as
    /// the last band its height is whatever rows remain after all the others.
    /// </summary>
    private readonly Dictionary<StateEnumType, Func<NxStateCounts, int>> _stateSize = new()
    {
        { StateEnumType.LOCKED, (c) => c.Locked },
        { StateEnumType.SELECTED, (c) => c.Selected },
        { StateEnumType.OPTION, (c) => c.Option },
        { StateEnumType.DESELECTED, (c) => c.Deselected },
        { StateEnumType.ALTERNATIVE, (c) => c.Alternative },
        { StateEnumType.EXCLUDED, (c) => c.Excluded },
        { StateEnumType.EXCL_SELECTED, (c) => c.SelectedExcluded },
    };
    
    private Task<IAppField> OrderedStateObjectTask
    {
        get
        {
            // Double-checked lock: the outer test skips locking once the task exists. The inner
            // test stops two racing callers from each creating a session object and subscribing
            // the handler twice.
            if (this._orderedStateObjectTask == null)
            {
                lock (this)
                {
                    if (this._orderedStateObjectTask == null)
                    {
                        this._orderedStateObjectTask = GetOrderedStateObjectTask();
                        // Subscribed only together with creation, so cleanup is wired once per
                        // created session object.
                        base.Disposing += OnClosed;
                    }
                }
            }
            return this._orderedStateObjectTask;
        }
    }

    public int Cardinal => this.DimensionInfo.Cardinal;

    public IEnumerable<string> Tags => this.DimensionInfo.Tags;

    public NxDimensionInfo DimensionInfo => this.Layout.ListObject.DimensionInfo;

    public string Name => this.Properties.Info.Id;

    new public AppFieldProperties Properties
    {
        get { return (AppFieldProperties)base.Properties; }
        set { base.Properties = value; }
    }

    new public AppFieldLayout Layout => (AppFieldLayout)base.Layout;

    public ListObjectPager ListObjectPager
    {
        get
        {
            if (_listObjectPager == null)
            {
                _listObjectPager = GetListObjectPager("/qListObjectDef");
            }
            return _listObjectPager;
        }
    }

    /// <summary>
    /// Builds the state-sorted twin. Only the list definition and the info type are taken from this
    /// object's properties, so no other property values are carried over.
    /// </summary>
    private async Task<IAppField> GetOrderedStateObjectTask()
    {
        var source = await this.GetPropertiesAsync().ConfigureAwait(continueOnCapturedContext: false);
        AppFieldProperties definition = new AppFieldProperties
        {
            ListObjectDef = source.As<AppFieldProperties>().ListObjectDef,
            Info = new NxInfo
            {
                Type = source.Info.Type
            }
        };
        ListObjectDef listObjectDef = definition.ListObjectDef;
        // Forces ascending order with alternatives shown and a single by-state sort, so rows come
        // back grouped by state instead of by the field's own sort; PageableAreaAsync relies on
        // this grouping.
        listObjectDef.Def.ReverseSort = false;
        listObjectDef.ShowAlternatives = true;
        listObjectDef.Def.SortCriterias = new[]
        {
            new SortCriteria
            {
                SortByState = SortDirection.Ascending
            }
        };
        return (IAppField)await base.Session.App.CreateGenericSessionObjectAsync(definition).ConfigureAwait(continueOnCapturedContext: false);
    }
    
    /// <summary>
    /// The handler is async void because it is an event handler, so no caller can observe its
    /// exceptions; the catch below logs all of them.
    /// </summary>
    private async void OnClosed(object sender, EventArgs e)
    {
        // If the ordered object was never requested, nothing was created and there is nothing to
        // destroy.
        if (_orderedStateObjectTask == null)
        {
            return;
        }

        try
        {
            // A failed creation rethrows here and is logged by the catch below.
            var sessionObject = await _orderedStateObjectTask.ConfigureAwait(false);
            Session?.App?.DestroyGenericSessionObjectAsync(sessionObject.Id);
        }
        catch (Exception exception)
        {
            Session?.Log(nameof(AppField), "Exception caught during AppField.OnClosed: " + exception);
        }
    }

    public IEnumerable<NxDataPage> GetLocked(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.LOCKED, pages);
    }

    public IEnumerable<NxDataPage> GetSelected(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.SELECTED, pages);
    }

    /// <summary>
    /// Pages through every value of the field's own list, whatever its state, reading pageSize rows
    /// per request.
    /// </summary>
    public IEnumerable<NxCell> GetAllFieldValues(int pageSize = 20)
    {
        return ListObjectPager.GetAllCells(pageSize);
    }

    public IEnumerable<NxCell> GetAllFieldValues(StateEnumType state, int pageSize = 20)
    {
        var totalSubPage = PageableArea(state);
        var pageSpec = new NxPage
        {
            Height = pageSize,
            Top = totalSubPage.Top,
            Left = 0,
            Width = 1
        };

        // Blocks on the ordered object, then reads from the band top onward in pageSize-row
        // requests. Take stops after the band height so values of later states are left out, and
        // only the first cell of each row is kept because the width is 1.
        return OrderedStateObjectTask.Result.ListObjectPager
            .GetAllData(pageSpec).Take(totalSubPage.Height)
            .Select(d => d.First());
    }

    public IEnumerable<NxDataPage> GetOptional(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.OPTION, pages);
    }

    public IEnumerable<NxDataPage> GetDeselected(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.DESELECTED, pages);
    }

    public IEnumerable<NxDataPage> GetAlternative(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.ALTERNATIVE, pages);
    }

    public IEnumerable<NxDataPage> GetExcluded(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.EXCLUDED, pages);
    }

    public IEnumerable<NxDataPage> GetExcludedSelected(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.EXCL_SELECTED, pages);
    }

    public IEnumerable<NxDataPage> GetExcludedLocked(IEnumerable<NxPage> pages)
    {
        return GetStates(StateEnumType.EXCL_LOCKED, pages);
    }

    /// <summary>
    /// The async getters await the band and the ordered object instead of blocking on them as the
    /// sync getters do.
    /// </summary>
    public Task<IEnumerable<NxDataPage>> GetLockedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.LOCKED, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetSelectedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.SELECTED, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetOptionalAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.OPTION, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetDeselectedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.DESELECTED, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetAlternativeAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.ALTERNATIVE, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetExcludedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.EXCLUDED, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetExcludedSelectedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.EXCL_SELECTED, pages);
    }

    public Task<IEnumerable<NxDataPage>> GetExcludedLockedAsync(IEnumerable<NxPage> pages)
    {
        return GetStatesAsync(StateEnumType.EXCL_LOCKED, pages);
    }

    public ISize GetLockedSize()
    {
        return PageableArea(StateEnumType.LOCKED).AsSize();
    }

    public ISize GetSelectedSize()
    {
        return PageableArea(StateEnumType.SELECTED).AsSize();
    }

    public ISize GetOptionalSize()
    {
        return PageableArea(StateEnumType.OPTION).AsSize();
    }

    public ISize GetDeselectedSize()
    {
        return PageableArea(StateEnumType.DESELECTED).AsSize();
    }

    public ISize GetAlternativeSize()
    {
        return PageableArea(StateEnumType.ALTERNATIVE).AsSize();
    }

    public ISize GetExcludedSize()
    {
        return PageableArea(StateEnumType.EXCLUDED).AsSize();
    }

    public ISize GetExcludedSelectedSize()
    {
        return PageableArea(StateEnumType.EXCL_SELECTED).AsSize();
    }

    public ISize GetExcludedLockedSize()
    {
        return PageableArea(StateEnumType.EXCL_LOCKED).AsSize();
    }

    /// <summary>
    /// If the area task faults, task.Result throws inside the continuation, so the returned task
    /// faults with the error wrapped in an AggregateException.
    /// </summary>
    public Task<ISize> GetLockedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.LOCKED).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetSelectedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.SELECTED).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetOptionalSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.OPTION).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetDeselectedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.DESELECTED).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetAlternativeSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.ALTERNATIVE).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetExcludedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.EXCLUDED).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetExcludedSelectedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.EXCL_SELECTED).ContinueWith(task => task.Result.AsSize());
    }

    public Task<ISize> GetExcludedLockedSizeAsync()
    {
        return PageableAreaAsync(StateEnumType.EXCL_LOCKED).ContinueWith(task => task.Result.AsSize());
    }

    /// <summary>
    /// Waits for the band with a timeout, then blocks on the ordered object task through Result
    /// before requesting the mapped pages.
    /// </summary>
    private IEnumerable<NxDataPage> GetStates(StateEnumType state, IEnumerable<NxPage> pages)
    {
        NxPage pageableArea = PageableArea(state);
        return OrderedStateObjectTask.Result.GetListObjectData("/qListObjectDef", pages.Select(((NxPage page) => TransformIntoSubPage(pageableArea, page))));
    }
    
    private async Task<IEnumerable<NxDataPage>> GetStatesAsync(StateEnumType state, IEnumerable<NxPage> pages)
    {
        var pageableArea = await PageableAreaAsync(state).ConfigureAwait(continueOnCapturedContext: false);
        var orderedStateObject = await OrderedStateObjectTask.ConfigureAwait(continueOnCapturedContext: false);
        // ToArray runs the mapping once, before the request is sent.
        var subPages = pages.Select(page => TransformIntoSubPage(pageableArea, page)).ToArray();
        return await orderedStateObject.GetListObjectDataAsync("/qListObjectDef", subPages).ConfigureAwait(continueOnCapturedContext: false);
    }
    
    /// <summary>
    /// Blocking wrapper over PageableAreaAsync, bounded by RpcConnection.Timeout and by the
    /// session's cancellation token.
    /// </summary>
    private NxPage PageableArea(StateEnumType state)
    {
        try {
            var pageableAreaTask = PageableAreaAsync(state);
            if (pageableAreaTask.Wait(RpcConnection.Timeout, Session.CancellationToken))
            {
                return pageableAreaTask.Result;
            }
        }
        catch (AggregateException ex)
        {
            // Unwraps the aggregate so callers get the first underlying exception instead of an
            // AggregateException.
            throw ex.Flatten().InnerException;
        }
        // Reached only when the wait ran out of time. A cancellation requested in the meantime is
        // reported ahead of the timeout.
        Session.CancellationToken.ThrowIfCancellationRequested();
        throw new TimeoutException("Method \"PageableArea\" timed out");
    }

    /// <summary>
    /// Walks _stateOrder until it reaches the requested state; each step moves Top past the
    /// previous band and sets Height for the current one. For example, with Locked 2, Selected 3
    /// and Option 10, asking for OPTION yields Top 0 Height 2, then Top 2 Height 3, then Top 5
    /// Height 10, which is returned.
    /// </summary>
    private async Task<NxPage> PageableAreaAsync(StateEnumType state)
    {
        // The layout of the ordered object, not of this one, supplies both the state counts and
        // the total row count.
        var layout = await ((IPropertyContainer) await OrderedStateObjectTask.ConfigureAwait(continueOnCapturedContext: false)).GetLayoutAsync<AppFieldLayout>(null, OnGetLayoutAsync<AppFieldLayout>).ConfigureAwait(continueOnCapturedContext: false);
        NxStateCounts stateCounts = layout.ListObject.DimensionInfo.StateCounts;
        int stateIndex = 0;
        var area = new NxPage();
        StateEnumType currentState;
        do
        {
            currentState = _stateOrder[stateIndex++];
            area.Top += area.Height;
            if (_stateSize.ContainsKey(currentState))
            {
                area.Height = _stateSize[currentState](stateCounts);
            }
            else
            {
                // Only EXCL_LOCKED reaches this branch; its height is the total row count minus
                // all earlier bands.
                area.Height = layout.ListObject.Size.cy - area.Top;
            }
        }
        while (currentState != state);
        
        return area;
    }

    /// <summary>
    /// Maps a page given relative to a state band onto absolute rows, clipped to the band, with
    /// negative inputs treated as 0. For example, with band Top 5 Height 10, a request Top 8 Height
    /// 5 gives offset 8, height min(10,13)-8 = 2 and Top 13. A request starting at 12 gives offset
    /// 10, height 0 and Top 15.
    /// </summary>
    private static NxPage TransformIntoSubPage(INxPage masterPage, INxPage requestedPage)
    {
        var requestedTop = Math.Max(requestedPage.Top, 0);
        var requestedHeight = Math.Max(requestedPage.Height, 0);
        int left = Math.Max(requestedPage.Left, 0);
        int width = Math.Max(requestedPage.Width, 0);
        var offset = Math.Min(masterPage.Height, requestedTop);
        var height = Math.Min(masterPage.Height, requestedHeight + offset) - offset;
        var top = masterPage.Top + offset;
        return new NxPage
        {
            Height = height,
            Top = top,
            Left = left,
            Width = width
        };
    }

    public AppField(int handle) : base(handle)
    {
    }

    /// <summary>
    /// Narrows the base results to this class's types; the overrides below choose
    /// AppFieldProperties and AppFieldLayout when parsing responses.
    /// </summary>
    public new Task<AppFieldProperties> GetPropertiesAsync()
    {
        return base.GetPropertiesAsync().ContinueWith<AppFieldProperties>((task) => (AppFieldProperties)task.Result);
    }

    public new Task<AppFieldLayout> GetLayoutAsync()
    {
        return base.GetLayoutAsync().ContinueWith<AppFieldLayout>((task) => (AppFieldLayout)task.Result);
    }

    protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
    {
        return OnGetLayoutAsync<AppFieldLayout>(response);
    }

    protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
    {
        return OnGetPropertiesAsync<AppFieldProperties>(response);
    }

    protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
    {
        // Master object results are read from the response's qReturn as an AppField.
        return response.Result<AppField>("qReturn");
    }

    static AppField()
    {
        // Registers this class with QixClassBase under the "appfield" subtype name; the static
        // constructor runs once, before the type is first used.
        QixClassBase.RegisterQixSubTypeInternal<AppField>("appfield");
    }

    private bool _disposed = false;
}
