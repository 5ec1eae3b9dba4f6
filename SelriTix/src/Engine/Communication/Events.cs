/*
 * Event argument types that carry the engine objects affected by a change or a close notification;
 * only this assembly can construct them.
 */
using System;
using System.Collections.Generic;

namespace SelriTix.Engine.Communication
{
	public class ObjectsChangedEventArgs : EventArgs
	{
		public IEnumerable<QixClassBase> Objects { get; private set; }

		internal ObjectsChangedEventArgs(IEnumerable<QixClassBase> objects)
		{
			Objects = objects;
		}
	}

	public class ObjectsClosedEventArgs : EventArgs
	{
		/// <summary>
		/// Unlike the changed-event args, this setter is public.
		/// </summary>
		public IEnumerable<QixClassBase> Objects { get; set; }

		internal ObjectsClosedEventArgs(IEnumerable<QixClassBase> objects)
		{
			Objects = objects;
		}
	}
}
