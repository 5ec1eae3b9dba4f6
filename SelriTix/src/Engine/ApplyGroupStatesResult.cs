using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Result of ApplyGroupStates.
    /// </summary>
    [ValueClass]
    public class ApplyGroupStatesResult : IApplyGroupStatesResult
    {
        #region Properties
        /// <summary>
        /// Backing field for qApplySuccess; a missing value deserialises as false, which reads as a
        /// failed apply.
        /// </summary>
        private bool _applySuccess;

        /// <summary>
        /// True if the state change was successful.
        /// </summary>
        [JsonProperty("qApplySuccess")]
        public bool ApplySuccess
        {
            get
            {
                return _applySuccess;
            }
            set
            {
                _applySuccess = value;
            }
        }

        /// <summary>
        /// Backing field for qWarnings; it is null, not an empty sequence, when the engine sends no
        /// warnings, so callers must handle both.
        /// </summary>
        private IEnumerable<ApplyGroupStateWarning> _warnings;

        /// <summary>
        /// List of state change warnings.
        /// </summary>
        [JsonProperty("qWarnings")]
        public IEnumerable<ApplyGroupStateWarning> Warnings
        {
            get
            {
                return _warnings;
            }
            set
            {
                _warnings = value;
            }
        }
        #endregion
    }
}
