/*
 * Keeps binary data as a base64 string and converts it to or from bytes on every Bytes access.
 */
using System;

namespace SelriTix.Engine {
[ValueClass]
public class Blob: IBlob {
	public string Value { get; set; }
	public byte[] Bytes {
		// Decodes on each read, so a null Value throws ArgumentNullException and text that is not
		// base64 throws FormatException. For example, setting Bytes to {1,2,3} stores "AQID".
		get { return Convert.FromBase64String(Value); }
		set { Value = Convert.ToBase64String(value); }
	}

	public Blob(string blob) {
		Value = blob;
	}

	public override string ToString() {
		return Value;
	}
}
}
