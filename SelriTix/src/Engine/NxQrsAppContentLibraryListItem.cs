/*
 * Declares no members of its own beyond its base class and interface.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAppContentLibraryListItem : AbstractStructure, INxQrsAppContentLibraryListItem
{
}
