/*
 * Carries a script text together with a breakpoint list and a list of favorite variable names.
 * Every property is stored in the base structure under the same string that its JsonProperty
 * attribute uses, so renaming a key means changing all three places.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[JsonObject, ValueClass]
public class AppScriptObject: AbstractStructure, IAppScriptObject {
	[JsonProperty("qScript")]
	public string Script { get { return Get<string>("qScript"); } set { Set("qScript", value); } }

	[JsonProperty("qBreakpointList")]
	public IEnumerable<EditorBreakpoint> BreakpointList { get { return Get<IEnumerable<EditorBreakpoint>>("qBreakpointList"); } set { Set("qBreakpointList", value); } }

	[JsonProperty("qFavoriteVariables")]
	public IEnumerable<string> FavoriteVariables { get { return Get<IEnumerable<string>>("qFavoriteVariables"); } set { Set("qFavoriteVariables", value); } }

	/// <summary>
	/// Seeds both list keys with empty sequences, so a new instance already holds lists under them
	/// before any caller assigns them. Script gets no default here.
	/// </summary>
	public AppScriptObject() {
		Set("qBreakpointList", Enumerable.Empty<EditorBreakpoint>());
		Set("qFavoriteVariables", Enumerable.Empty<string>());
	}
}
}
