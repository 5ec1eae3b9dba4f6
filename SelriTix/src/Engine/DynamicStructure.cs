/*
 * Adds nothing to AbstractStructure; the Obsolete attribute makes each use a compiler warning.
 */
using System;

namespace SelriTix.Engine
    {
    [Obsolete("Use AbstractStructure")]
    public class DynamicStructure : AbstractStructure, IDynamicStructure
        {

        }
    }
