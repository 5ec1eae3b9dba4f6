/*
 * LINQ helpers over data pages: map each row of a page's matrix, flatten one or many pages into
 * one cell sequence, and test whether a cell holds a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine.Extensions
{
	public static class DataPageExtensions
	{
		public static IEnumerable<T> Transform<T>(this NxDataPage source, Func<NxCellRows, T> transform)
		{
			return source.Matrix.Select(transform);
		}

		public static IEnumerable<NxCell> AllCells(this NxDataPage source)
		{
			return source.Matrix.SelectMany((NxCellRows rows) => rows);
		}

		public static IEnumerable<NxCell> AllCells(this IEnumerable<NxDataPage> source)
		{
			return source.SelectMany<NxDataPage, NxCell>(AllCells);
		}

		public static bool IsNumeric(this NxCell source)
		{
			// Any Num that is not NaN counts as numeric, including zero and infinities.
			return !double.IsNaN(source.Num);
		}
	}
}
