/*
 * Configures continuous data with a numeric start and end, a point count, a tick limit and a line
 * limit, each a plain field serialized under its q-prefixed name.
 */
namespace SelriTix.Engine
{
    [ValueClass]
    public class NxContinuousDataOptions : INxContinuousDataOptions
    {
        private double _start;
        private double _end;
        private int _nbrPoints;
        private int _maxNbrTicks;
        /// <summary>
        /// Starts at -1 while the other numbers start at zero, so an unset MaxNumberLines reads
        /// differently from an explicit zero.
        /// </summary>
        private int _maxNumberLines = -1;

        [Newtonsoft.Json.JsonProperty("qStart")]
        public double Start
        {
            get => _start;
            set => _start = value;
        }

        [Newtonsoft.Json.JsonProperty("qEnd")]
        public double End
        {
            get => _end;
            set => _end = value;
        }

        [Newtonsoft.Json.JsonProperty("qNbrPoints")]
        public int NbrPoints
        {
            get => _nbrPoints;
            set => _nbrPoints = value;
        }

        [Newtonsoft.Json.JsonProperty("qMaxNbrTicks")]
        public int MaxNbrTicks
        {
            get => _maxNbrTicks;
            set => _maxNbrTicks = value;
        }

        [Newtonsoft.Json.JsonProperty("qMaxNumberLines")]
        public int MaxNumberLines
        {
            get => _maxNumberLines;
            set => _maxNumberLines = value;
        }
    }
}
