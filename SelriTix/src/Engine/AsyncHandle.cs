/*
 * Wraps a handle string that can only be set in the constructor; when no string is given, a new
 * GUID string is generated.
 */
using System;

namespace SelriTix.Engine {
public class AsyncHandle {
	public string Handle { get; }

	public AsyncHandle() : this(Guid.NewGuid().ToString()) { }

	public AsyncHandle(string handle) {
		Handle = handle;
	}
}
}
