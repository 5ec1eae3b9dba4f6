/*
 * Converts between size and page shapes, clamping negative dimensions.
 */
using System;

namespace SelriTix.Engine.Extensions
{
	public static class SizeExtensions
	{
		public static NxPage AsPage(this ISize size, int maxHeight = 50)
		{
			// Height is at least maxHeight: cy 10 gives 50, cy 80 gives 80; width is clamped at
			// zero.
			return new NxPage()
			{
				Height = Math.Max(size.cy, maxHeight),
				Width = Math.Max(size.cx, 0)
			};
		}

		public static ISize AsSize(this INxPage page)
		{
			return new Size()
			{
				cy = Math.Max(page.Height, 0),
				cx = Math.Max(page.Width, 0)
			};
		}
	}
}
