using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Used to specify fields that will be used by GarvovexSense Engine
    /// </summary>
    [PropertiesFor("SelriTix.Client.ExtendedCurrentSelectionLayout")]
    public class ExtendedCurrentSelectionProperties : GenericObjectProperties, IExtendedCurrentSelectionProperties
    {
        /// <summary>
        /// Define fields that will be used by CurrentSelections enigine
        /// </summary>
        [JsonProperty("fields")]
        public IEnumerable<SingleFieldContainerDef>? Fields
        {
            // Fields come from the extended object when ExtendsId is set; the setter still writes
            // only locally.
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<IEnumerable<SingleFieldContainerDef>?>("fields");
                }
                
                return ExtendsObject.Properties.As<ExtendedCurrentSelectionProperties>().Fields;
            }

            set => Set("fields", value);
        }

        /// <summary>
        /// Instance of ExtendedCurrentSelectionProperties
        /// </summary>
        public ExtendedCurrentSelectionProperties()
        {
            // Starts empty so the object defines no hypercubes until selections are applied.
            Set("fields", Enumerable.Empty<SingleFieldContainerDef>());
        }
    }
}
