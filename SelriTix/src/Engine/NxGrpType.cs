using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Values of type NxGrpType are used to specify the type of a master dimension not defined yet.
    /// </summary>
    public enum NxGrpType
    {
        /// <summary>
        /// Undefined master dimension.
        /// </summary>
        [QixName("N")]
        GRP_NX_NONE = 0,

        /// <summary>
        /// Hierarchy of dimensions.
        /// </summary>
        [QixName("H")]
        GRP_NX_HIEARCHY = 1,

        /// <summary>
        /// Collection of dimesions used as input to a drill down dimension.
        /// </summary>
        [QixName("C")]
        GRP_NX_COLLECTION = 2
    }
}
