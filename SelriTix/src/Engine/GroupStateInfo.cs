/*
 * Holds a group's name and its current item's name as a plain value object that Newtonsoft.Json
 * reads and writes.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{

    [ValueClass]
    public class GroupStateInfo : IGroupStateInfo
    {
        private string _groupName;
        private string _currentItemName;

        /// <summary>
        /// The JSON keys come from these attributes rather than the property names, so renaming the
        /// properties keeps the serialized form.
        /// </summary>
        [JsonProperty("qGroupName")]
        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;
            }
        }

        [JsonProperty("qCurrentItemName")]
        public string CurrentItemName
        {
            get { return _currentItemName; }
            set
            {
                _currentItemName = value;
            }
        }

    }
}
