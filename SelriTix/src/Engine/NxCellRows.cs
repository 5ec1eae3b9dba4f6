/*
 * A list of NxCell that adds no members beyond those of List itself.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxCellRows : List<NxCell>, INxCellRows
    {
    }
}
