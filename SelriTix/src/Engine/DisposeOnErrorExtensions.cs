using System;
using System.Threading.Tasks;
using SelriTix.JsonRpc;

namespace SelriTix.Engine
{
    /// <summary>
    /// Disposes o only when f throws, then rethrows; on success o stays the caller's.
    /// </summary>
    public static class DisposeOnErrorExtensions
    {
        public static void DisposeOnError(this IDisposable o, Action f) => GenericLocation.DisposeOnError(o, f);

        public static T DisposeOnError<T>(this IDisposable o, Func<T> f) => GenericLocation.DisposeOnError(o, f);

        public static Task DisposeOnErrorAsync(this IDisposable o, Func<Task> f) => GenericLocation.DisposeOnErrorAsync(o, f);

        public static Task<T> DisposeOnErrorAsync<T>(this IDisposable o, Func<Task<T>> f) => GenericLocation.DisposeOnErrorAsync(o, f);
    }

    /// <summary>
    /// Moves pages of data: a page of Height rows moves by Height.
    /// </summary>
    public static class Pager
    {
        public static IEnumerable<NxPage> Next(IEnumerable<NxPage> pages) => pages.Select(p => Move(p, p.Top + p.Height));

        public static IEnumerable<NxPage> Previous(IEnumerable<NxPage> pages) => pages.Select(p => Move(p, Math.Max(0, p.Top - p.Height)));

        public static IEnumerable<NxPage> First(IEnumerable<NxPage> pages) => pages.Select(p => Move(p, 0));

        /// <summary>
        /// The page that ends at the last of numberOfRows rows.
        /// </summary>
        public static IEnumerable<NxPage> Last(IEnumerable<NxPage> pages, int numberOfRows) => pages.Select(p => Move(p, Math.Max(0, numberOfRows - p.Height)));

        private static NxPage Move(NxPage page, int top) => new NxPage { Left = page.Left, Top = top, Width = page.Width, Height = page.Height };
    }
}
