/*
 * Helpers that place and size a sheet cell, bind a cell to a generic object, and look up a sheet's
 * cells by object id or by grid point.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public static class SheetExtensions
    {
        public static void SetPosition(this ISheetCell source, int col, int row)
        {
            source.Col = col;
            source.Row = row;
        }

        public static void SetSize(this ISheetCell source, int width, int height)
        {
            source.Colspan = width;
            source.Rowspan = height;
        }

        /// <summary>
        /// Left and Top become the column and row, and Width and Height become the spans.
        /// </summary>
        public static void SetBounds(this ISheetCell source, Rect rect)
        {
            source.SetBounds(rect.Left, rect.Top, rect.Width, rect.Height);
        }

        public static void SetBounds(this ISheetCell source, int col, int row, int width, int height)
        {
            source.SetPosition(col, row);
            source.SetSize(width, height);
        }

        /// <summary>
        /// Binds the cell to the object by storing the object's layout id as the cell name, which
        /// CellFor later matches.
        /// </summary>
        public static void SetContent(this ISheetCell source, IGenericObject genericObject)
        {
            NxInfo info = genericObject.Layout.Info;
            source.Name = info.Id;
            source.Type = info.Type;
        }

        public static ISheetCell CellFor(this ISheet source, IGenericObject genericObject)
        {
            var id = genericObject.Layout.Info.Id;
            // Returns null when no cell has that name, and throws when the object's id is null.
            return source.Properties.Cells.FirstOrDefault(cell => id.Equals(cell.Name));
        }

        public static ISheetCell CellAt(this ISheet source, int col, int row)
        {
            // Throws InvalidOperationException when overlapping cells share the point, since
            // SingleOrDefault allows at most one match.
            return source.CellsAt(col, row).SingleOrDefault();
        }

        public static IEnumerable<ISheetCell> CellsAt(this ISheet source, int col, int row)
        {
            // Spans are half-open: a cell at col 2 with colspan 3 covers columns 2, 3 and 4, but
            // not 5.
            return source.Properties.Cells.Where(c =>
                c.Col <= col && c.Col + c.Colspan > col &&
                c.Row <= row && c.Row + c.Rowspan > row)
                .ToArray();
        }
    }
}
