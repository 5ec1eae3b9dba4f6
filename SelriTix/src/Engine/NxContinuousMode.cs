/*
 * Lists three continuous-data modes, each paired with the word given in its QixName.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public enum NxContinuousMode
    {
        [QixName("Never")]
        CONTINUOUS_NEVER = 0,
        [QixName("Possible")]
        CONTINUOUS_IF_POSSIBLE = 1,
        [QixName("Time")]
        CONTINUOUS_IF_TIME = 2
    }
}
