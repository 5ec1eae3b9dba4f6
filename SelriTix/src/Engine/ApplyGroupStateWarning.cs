/*
 * Carries one warning from a group state change, pairing the affected state with the warning type;
 * ApplyGroupStatesResult holds a sequence of these. Values live in private fields rather than an
 * AbstractStructure store.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains state change warnings.
    /// </summary>
    [ValueClass]
    public class ApplyGroupStateWarning : IApplyGroupStateWarning
    {
        #region Properties
        /// <summary>
        /// Backing field for State; the property reads and writes it directly, with no validation
        /// or conversion.
        /// </summary>
        private GroupState _state;

        /// <summary>
        /// Group state.
        /// </summary>
        [JsonProperty("qState")]
        public GroupState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Backing field for Type, filled through the JSON property qType.
        /// </summary>
        private ApplyGroupStateWarningType _type;

        /// <summary>
        /// Warning type.
        /// </summary>
        [JsonProperty("qType")]
        public ApplyGroupStateWarningType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        #endregion
    }
}
