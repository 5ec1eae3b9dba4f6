/*
 * Holds a latitude and longitude pair as doubles, serialized as qLat and qLon.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxGeoCoordinate : INxGeoCoordinate
    {
        /// <summary>
        /// Both default to 0.0 and no range check is applied, so values outside the usual latitude
        /// or longitude bounds are stored unchanged.
        /// </summary>
        private double _lat = 0.0d;
        private double _lon = 0.0d;

        [JsonProperty("qLat")]
        public double Lat
        {
            get
            {
                return _lat;
            }

            set
            {
                _lat = value;
            }
        }

        [JsonProperty("qLon")]
        public double Lon
        {
            get
            {
                return _lon;
            }

            set
            {
                _lon = value;
            }
        }
    }
}
